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
using melmeLix.UI.WinForm.InOutForm;
using melmeLix.UI.WinForm.LoginForm;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The income and payment screens (InOutForm) opened from the main window as its menu does.</summary>
    public class InOutTests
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
        /// Runs action; each form it opens is handled once: a message box is answered with OK, else No (its text
        /// is returned), the other forms go in turn to the dialogs given and are closed after, or closed.
        /// </summary>
        private static List<string> Run(Action action, params Action<Form>[] dialogs)
        {
            List<string> boxes = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    boxes.Add(Field<string>(f, "msgbox_text"));
                    Button[] buttons = f.Controls.OfType<Button>().ToArray();
                    (buttons.FirstOrDefault(b => b.Text == "OK") ?? buttons.First(b => b.Text == "No")).PerformClick();
                }
                else if (next < dialogs.Length)
                {
                    Action<Form> dialog = dialogs[next++];
                    // the timer does not tick again until this tick returns; a dialog left open is closed
                    f.BeginInvoke(new Action(() => { dialog(f); if (!f.IsDisposed && f.Visible) f.Close(); }));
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

        private static void Click(object f, string button)
        {
            ((Button)Field<Control>(f, button)).PerformClick();
        }

        private static string Unique(string prefix)
        {
            return prefix + DateTime.Now.ToString("HHmmssfff");
        }

        /// <summary>Fills the item dialog and clicks 保存.</summary>
        private static Action<Form> Item(string no, string name, string ioType, object parent)
        {
            return f =>
            {
                Field<Control>(f, "ute_No").Text = no;
                Field<Control>(f, "ute_Name").Text = name;
                Field<Infragistics.Win.UltraWinEditors.UltraOptionSet>(f, "uos_IoType").Value = ioType;
                Field<xyComboxTree>(f, "xyComboxTree_Prent").SetData(parent, "");
                if (ioType == "1") Field<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(f, "une_CySf").Value = 15;
                Click(f, "ub_OK");
            };
        }

        private static Infragistics.Win.UltraWinTree.UltraTreeNode Node(xyTree tree, object key)
        {
            Func<Infragistics.Win.UltraWinTree.TreeNodesCollection, Infragistics.Win.UltraWinTree.UltraTreeNode> find = null;
            find = nodes => nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Select(n => n.Key == key.ToString() ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
            return find(tree.Nodes);
        }

        /// <summary>Shows the item in the list (its tree node activated) and selects its row.</summary>
        private static void SelectItem(InOutTypeForm_UC uc, object id)
        {
            xyTree tree = Field<xyTree>(uc, "xyTree1");
            tree.ActiveNode = Node(tree, id);
            xyGrid grid = Field<xyGrid>(uc, "xyGrid1");
            grid.grid.Selected.Rows.Add(grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ID"].Value.ToString() == id.ToString()));
        }

        private static DataRow ItemRow(string no)
        {
            return DbHelperOra.Query("SELECT * FROM T_BS_MONEYIOTYPE WHERE VC_NO = '" + no + "'").Tables[0].Rows[0];
        }

        [Fact]
        public void ItemIsAddedThenEditedWithItsSpellCode()
        {
            string no = Unique("I");
            var uc = Open<InOutTypeForm_UC>("InOutForm.InOutTypeForm");
            List<string> boxes = Run(() => Tool(uc, "func_add"), Item(no, "办公费", "-1", -1), f => Click(f, "ub_Close"));
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            DataRow row = ItemRow(no);
            Assert.Equal(new object[] { "办公费", "BGF", no, 2m, -1m, 1m }, new[] { row["NVC_NAME"], row["VC_PYNO"], row["VC_ALLNO"], row["I_ID_UNIT"], row["I_IOTYPE"], row["I_STATE"] });

            SelectItem(uc, row["ID"]);
            boxes = Run(() => Tool(uc, "func_edit"), f =>
            {
                Field<Control>(f, "ute_Name").Text = "纸张费";
                Field<Control>(f, "ute_pyNo").Text = "";
                Click(f, "ub_OK");
            });
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            row = ItemRow(no);
            Assert.Equal(new object[] { "纸张费", "ZZF" }, new[] { row["NVC_NAME"], row["VC_PYNO"] });
            Assert.Equal("纸张费", Field<xyGrid>(uc, "xyGrid1").Rows.Cast<UltraGridRow>().Single(r => r.Cells["VC_NO"].Value.ToString() == no).Cells["NVC_NAME"].Value);
        }

        [Fact]
        public void ItemNeedsANumberThatIsNotTaken()
        {
            string no = Unique("I");
            var uc = Open<InOutTypeForm_UC>("InOutForm.InOutTypeForm");
            Assert.Equal(new[] { "【项目编号】不能为空,不能输入特殊字符" }, Run(() => Tool(uc, "func_add"), Item("", "办公费", "-1", -1)));
            Run(() => Tool(uc, "func_add"), Item(no, "办公费", "-1", -1));
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "【编号】重复,不能进行此操作" }, Run(() => Tool(uc, "func_add"), Item(no, "办公费", "1", -1)));
        }

        [Fact]
        public void ItemIsDisabledThenDeletedUnlessUsed()
        {
            string no = Unique("I");
            var uc = Open<InOutTypeForm_UC>("InOutForm.InOutTypeForm");
            Run(() => Tool(uc, "func_add"), Item(no, "办公费", "-1", -1), Item(no + "U", "办公费", "-1", -1));
            object id = ItemRow(no)["ID"], used = ItemRow(no + "U")["ID"];
            SelectItem(uc, id);
            Assert.Equal(new[] { "【启用】的记录不能进行此操作" }, Run(() => Tool(uc, "func_delete")));
            Assert.Equal(new[] { "确定要【禁用】选中的记录吗？", "操作成功" }, Run(() => Tool(uc, "func_state")));
            Assert.Equal(0m, ItemRow(no)["I_STATE"]);
            SelectItem(uc, id);
            Assert.Equal(new[] { "确定要【删除】选中的记录吗？", "操作成功" }, Run(() => Tool(uc, "func_delete")));
            Assert.Equal(0, DbHelperOra.Query("SELECT 1 FROM T_BS_MONEYIOTYPE WHERE ID = " + id).Tables[0].Rows.Count);

            DbHelperOra.ExecuteSql("UPDATE T_BS_MONEYIOTYPE SET I_STATE = 0 WHERE ID = " + used);
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_MONEYDETAIL (ID, I_ID_MAIN, I_ID_MONEY, N_MONEY) VALUES (T_BS_MONEYDETAIL_ID.NEXTVAL, 0, " + used + ", 1)");
            SelectItem(uc, used);
            Assert.Equal(new[] { "收支项目已使用，不允许删除" }, Run(() => Tool(uc, "func_delete")));
        }

        [Fact]
        public void AuxiliaryTypeAndItsItemAreSavedOnceEach()
        {
            string type = Unique("类");
            var uc = Open<InOutTypeForm_UC>("InOutForm.InOutTypeForm");
            List<string> boxes = Run(() => Tool(uc, "func_fztype"), f =>
            {
                UltraToolbarsManager typeTools = Field<UltraToolbarsManager>(f, "ultraToolbarsManager1"), itemTools = Field<UltraToolbarsManager>(f, "ultraToolbarsManager2");
                UltraGrid types = Field<xyGrid>(f, "xyGrid_FzType").grid, items = Field<xyGrid>(f, "xyGrid_FzInfo").grid;
                typeTools.PerformToolClick("func_add");
                types.ActiveRow.Cells["NVC_NAME"].Value = type;
                typeTools.PerformToolClick("func_save");
                types.ActiveRow = types.Rows.Cast<UltraGridRow>().Single(r => r.Cells["NVC_NAME"].Text == type);
                itemTools.PerformToolClick("func_add");
                items.ActiveRow.Cells["NVC_NAME"].Value = "加油站";
                itemTools.PerformToolClick("func_save");
                typeTools.PerformToolClick("func_add");
                types.ActiveRow.Cells["NVC_NAME"].Value = type;
                typeTools.PerformToolClick("func_save");
                Click(f, "ub_Close");
            });
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功", "确定要【保存】填写的信息吗？", "操作成功", "【类别】重复" }, boxes);
            DataTable dt = DbHelperOra.Query("SELECT B.NVC_NAME, B.VC_PYNO, B.I_STATE, A.I_ID_UNIT FROM T_BS_MONEYIOFZTYPE A INNER JOIN T_BS_MONEYIOFZINFO B ON B.I_ID_TYPE = A.ID WHERE A.NVC_NAME = '" + type + "'").Tables[0];
            Assert.Equal(new object[] { "加油站", "JYZ", 1m, 2m }, dt.Rows.Cast<DataRow>().Single().ItemArray);
        }
    }
}
