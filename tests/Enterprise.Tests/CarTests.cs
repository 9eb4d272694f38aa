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

namespace Enterprise.Tests
{
    /// <summary>The car screens (CarForm) opened from the main window as its menu does.</summary>
    public class CarTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Logs in as admin in 第一车队 and opens the page as the menu does; returns the page's user control.</summary>
        private static T Open<T>(string url) where T : Control
        {
            FormLogin login = new FormLogin();
            login.Show();
            Field<TextBox>(login, "txt_username").Text = "admin";
            Field<TextBox>(login, "txt_password").Text = "admin";
            Field<ComboBox>(login, "cmb_unit").SelectedIndex = 1;
            Field<Button>(login, "btn_login").PerformClick();
            login.Close();
            if (AppGlobal.formmain != null) AppGlobal.formmain.Close();
            FormMain main = new FormMain();
            AppGlobal.formmain = main;
            main.Show();
            main.OpenModel(url);
            return All(main.MdiChildren.Last()).OfType<T>().First();
        }

        private static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>
        /// Runs action; each form it opens is handled once: a message box is answered with OK (its text is
        /// returned), the other forms go in turn to the dialogs given.
        /// </summary>
        private static List<string> Run(Action action, params Action<Form>[] dialogs)
        {
            List<string> boxes = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0, ticks = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                if (++ticks % 400 == 0) Application.OpenForms.Cast<Form>().Last().Close(); // a stuck dialog fails the test, not hangs it
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    boxes.Add(Field<string>(f, "msgbox_text"));
                    f.Controls.OfType<Button>().First().PerformClick(); // OK
                }
                else if (next < dialogs.Length)
                {
                    // on a timer of its own, so that this one keeps ticking (and answers the boxes) while it runs
                    Action<Form> d = dialogs[next++];
                    Timer once = new Timer { Interval = 10 };
                    once.Tick += delegate { once.Stop(); d(f); };
                    once.Start();
                }
                else
                    f.Close();
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return boxes;
        }

        private static void Tool(Control uc, string key)
        {
            Field<UltraToolbarsManager>(uc, "ultraToolbarsManager1").PerformToolClick(key);
        }

        private static void Click(Form f, string button)
        {
            Field<Control>(f, button).GetType().GetMethod("PerformClick").Invoke(Field<Control>(f, button), null);
        }

        private static string Unique(string prefix)
        {
            return prefix + DateTime.Now.ToString("HHmmssfff");
        }

        /// <summary>Ticks the grid row whose column has this value (and selects it); returns it.</summary>
        private static UltraGridRow Pick(xyGrid grid, string column, object value)
        {
            UltraGridRow row = grid.grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[column].Value.ToString() == value.ToString());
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
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        /// <summary>Picks the node with this key in a drop-down tree as a click on it does.</summary>
        private static void PickNode(xyComboxTree combo, string key)
        {
            typeof(xyComboxTree).GetMethod("Pick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { combo.tree.GetNodeByKey(key) });
        }

        private static string[] Column(xyGrid grid, string column)
        {
            return grid.grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        private static DataTable Rows(string sql)
        {
            return DbHelperOra.Query(sql).Tables[0];
        }

        [Fact]
        public void OperatingUnitIsAddedEditedDisabledAndDeleted()
        {
            string no = Unique("U");
            var uc = Open<melmeLix.UI.WinForm.CarForm.ComeGoUnitForm_UC>("CarForm.ComeGoUnitForm");
            xyGrid grid = Field<xyGrid>(uc, "xyGrid_List");
            // add; "continue adding" opens the dialog again, which its close button closes
            List<string> boxes = Run(() => Tool(uc, "func_add"), f =>
            {
                Field<Control>(f, "ute_No").Text = no;
                Field<Control>(f, "ute_Name").Text = "单位" + no;
                Field<UltraComboEditor>(f, "uce_Attr").Value = 21;
                Click(f, "btn_Save");
            }, f => Click(f, "ub_Close"));
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            string id = Rows("SELECT ID FROM T_BS_CGUNIT WHERE VC_NO = '" + no + "' AND I_ID_UNIT = 2 AND I_STATE = 1").Rows[0][0].ToString();

            Pick(grid, "VC_NO", no);
            Run(() => Tool(uc, "func_edit"), f => { Field<Control>(f, "ute_Rate").Text = "TAX1"; Click(f, "btn_Save"); });
            Assert.Equal("TAX1", Rows("SELECT VC_RATE FROM T_BS_CGUNIT WHERE ID = " + id).Rows[0][0]);

            Pick(grid, "VC_NO", no);
            Assert.Equal(new[] { "确定要【禁用】选择的信息吗？", "操作成功" }, Run(() => Tool(uc, "func_state")));
            Pick(grid, "VC_NO", no);
            Assert.Equal(new[] { "确定要【删除】选择的信息吗？", "操作成功" }, Run(() => Tool(uc, "func_delete")));
            Assert.Equal(0, Rows("SELECT ID FROM T_BS_CGUNIT WHERE ID = " + id).Rows.Count);
            Assert.DoesNotContain(grid.grid.Rows.Cast<UltraGridRow>(), r => r.Cells["VC_NO"].Value.ToString() == no);
        }

        [Fact]
        public void OperatingUnitRefusesEmptyOrDuplicateNumberAndDisablingWhenUsed()
        {
            string no = Unique("U");
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CGUNIT (ID, I_STATE, VC_NO, NVC_NAME, I_ID_UNIT) VALUES (T_BS_CGUNIT_ID.NEXTVAL, 1, '" + no + "', 'N" + no + "', 2)");
            string id = Rows("SELECT ID FROM T_BS_CGUNIT WHERE VC_NO = '" + no + "'").Rows[0][0].ToString();
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CARINFO (ID, VC_NO, I_ID_CGUNIT, I_ID_UNIT) VALUES (T_BS_CARINFO_ID.NEXTVAL, '" + no + "', " + id + ", 2)");
            var uc = Open<melmeLix.UI.WinForm.CarForm.ComeGoUnitForm_UC>("CarForm.ComeGoUnitForm");
            List<string> boxes = Run(() => Tool(uc, "func_add"), f =>
            {
                Click(f, "btn_Save");
                Field<Control>(f, "ute_No").Text = no;
                Field<Control>(f, "ute_Name").Text = "另一个" + no;
                Field<UltraComboEditor>(f, "uce_Attr").Value = 21;
                Click(f, "btn_Save");
                f.Close();
            });
            Assert.Equal(new[] { "【编号】不能为空,不能输入特殊字符", "确定要【保存】填写的信息吗？", "【编号】或【名称】重复,不允许进行此操作" }, boxes);

            Pick(Field<xyGrid>(uc, "xyGrid_List"), "VC_NO", no);
            Assert.Equal(new[] { " 车辆信息,已使用选中的营运单位,不允许禁用" }, Run(() => Tool(uc, "func_state")));
            Assert.Equal(1m, Rows("SELECT I_STATE FROM T_BS_CGUNIT WHERE ID = " + id).Rows[0][0]);
        }
    
        [Fact]
        public void CarTypeTreeGetsTypesAddedEditedDisabledAndDeleted()
        {
            string no = Unique("T");
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarTypeForm_UC>("CarForm.OBLETROCarTypeForm");
            xyTree tree = Field<xyTree>(uc, "xyTree1");
            xyGrid grid = Field<xyGrid>(uc, "xyGrid_CarType");
            ClickNode(tree, "0");
            Assert.Equal(new[] { "确定要保存填写的信息吗？", "操作成功" }, Run(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "utxt_no").Text = no;
                Field<Control>(f, "utxt_name").Text = "父" + no;
                Click(f, "ub_save");
            }));
            string parent = Rows("SELECT ID FROM T_BS_CARTYPE WHERE VC_NO = '" + no + "' AND I_ID_PARENT = 0").Rows[0][0].ToString();
            ClickNode(tree, parent);
            Run(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "utxt_no").Text = no + "C";
                Field<Control>(f, "utxt_name").Text = "子" + no;
                Click(f, "ub_save");
            });
            DataRow child = Rows("SELECT * FROM T_BS_CARTYPE WHERE VC_NO = '" + no + "C'").Rows[0];
            Assert.Equal(parent, child["I_ID_PARENT"].ToString());
            Assert.Equal(no + "-" + no + "C", child["VC_ALLNO"]);
            Assert.Equal("父" + no + "-子" + no, child["NVC_ALLNAME"]);
            Assert.Equal("子" + no, tree.GetNodeByKey(parent).Nodes[0].Text);

            ClickNode(tree, parent);
            Assert.Equal(new[] { no, no + "C" }, Column(grid, "VC_NO"));
            Pick(grid, "VC_NO", no + "C");
            Run(() => Tool(uc, "fun_update"), f => { Field<Control>(f, "utxt_name").Text = "改" + no; Click(f, "ub_save"); });
            Assert.Equal("改" + no, Rows("SELECT NVC_NAME FROM T_BS_CARTYPE WHERE ID = " + child["ID"]).Rows[0][0]);

            grid.ClearSaveMultiLineCheckBoxStatus();
            Pick(grid, "VC_NO", no);
            Assert.Equal(new[] { " 下级车辆类型,已使用选中的车辆类型,不允许禁用" }, Run(() => Tool(uc, "fun_state")));
            grid.ClearSaveMultiLineCheckBoxStatus();
            Pick(grid, "VC_NO", no + "C");
            Assert.Equal(new[] { "不能删除启用的车辆类型信息" }, Run(() => Tool(uc, "fun_delete")));
            Assert.Equal(new[] { "确定要【禁用】选择的车辆类型信息吗？", "操作成功" }, Run(() => Tool(uc, "fun_state")));
            Pick(grid, "VC_NO", no + "C");
            Assert.Equal(new[] { "确定要【删除】选择的记录吗？", "操作成功" }, Run(() => Tool(uc, "fun_delete")));
            Assert.Contains(no, Column(grid, "VC_NO"));
            Assert.DoesNotContain(no + "C", Column(grid, "VC_NO"));
        }

        [Fact]
        public void CarTypeRefusesEmptyOrDuplicateNumber()
        {
            string no = Unique("T");
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CARTYPE (ID, I_ID_PARENT, VC_NO, NVC_NAME, I_STATE) VALUES (T_BS_CARTYPE_ID.NEXTVAL, 0, '" + no + "', 'N', 1)");
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarTypeForm_UC>("CarForm.OBLETROCarTypeForm");
            ClickNode(Field<xyTree>(uc, "xyTree1"), "0");
            Assert.Equal(new[] { "【类型编号】不能为空且不能输入特殊字符", "确定要保存填写的信息吗？", "【类型编号】不允许重复" }, Run(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "utxt_name").Text = "重复";
                Click(f, "ub_save");
                Field<Control>(f, "utxt_no").Text = no;
                Click(f, "ub_save");
                Click(f, "ub_close");
            }));
            Assert.Equal(1, Rows("SELECT ID FROM T_BS_CARTYPE WHERE VC_NO = '" + no + "'").Rows.Count);
        }
    }
}
