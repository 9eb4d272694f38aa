/*
 * Drives the base data screens end to end through the real main window and database. Each test
 * seeds its own rows with raw SQL, opens a page through OpenModel, and reaches private controls
 * and the toolbar manager by reflection. It then clicks tools, fills any dialog that pops up, and
 * checks both the message texts and the rows written. The constructor and Dispose run the same
 * Made deletes, so leftovers from a failed run are gone before the next test logs in. Dispose also
 * rebuilds the AppGlobal item and number-rule tables, which OpenRules refreshes after adding its
 * own bill type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using melmeLix.UI;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.BaseInfoForm;
using melmeLix.UI.WinForm.LoginForm;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Base data screens (BaseInfoForm) opened from the main window as OpenModel opens them, after logging in as
    /// admin in 第一车队 (unit 2): the home page, dictionary items, classifications, approval flows, bill-number
    /// rules and user moves. Rows a test needs are made by the test, with names or IDs of its own.
    /// </summary>
    public class BaseInfoTests : IDisposable
    {
        /// <summary>
        /// The window logged into for this test. Every screen opens as one of its MDI children, and
        /// Dispose closes it.
        /// </summary>
        private readonly FormMain main;

        /// <summary>The rows the tests make, removed before and after each test.</summary>
        private static readonly string[] Made =
        {
            "DELETE FROM SYS_PAGERIGHT WHERE ID = 99911", "DELETE FROM SYS_PAGEINFO WHERE ID = 99911",
            "DELETE FROM T_BASE_ITEMINFO WHERE I_ID_TYPE = 9901", "DELETE FROM T_BASE_ITEMTYPE WHERE ID = 9901",
            "DELETE FROM T_BS_TYPESET WHERE VC_NO LIKE 'BIT%'",
            "DELETE FROM T_CHECK_ROLE WHERE I_ID_NODE IN (SELECT B.ID FROM T_CHECK_NODE B INNER JOIN T_CHECK_TYPE A ON B.I_ID_TYPE = A.ID WHERE A.VC_CHECKNAME LIKE '测试%')",
            "DELETE FROM T_CHECK_NODE WHERE I_ID_TYPE IN (SELECT ID FROM T_CHECK_TYPE WHERE VC_CHECKNAME LIKE '测试%')",
            "DELETE FROM T_CHECK_INFO WHERE I_ID_CHECKFLOW IN (SELECT ID FROM T_CHECK_TYPE WHERE VC_CHECKNAME LIKE '测试%')",
            "DELETE FROM T_CHECK_TYPE WHERE VC_CHECKNAME LIKE '测试%'",
            "DELETE FROM T_BASE_NORULEDETAIL WHERE I_ID_RULE IN (SELECT ID FROM T_BASE_NORULE WHERE I_ID_ITEM = 990201)",
            "DELETE FROM T_BASE_NORULEDELNO WHERE I_ID_RULE IN (SELECT ID FROM T_BASE_NORULE WHERE I_ID_ITEM = 990201)",
            "DELETE FROM T_BASE_NORULE WHERE I_ID_ITEM = 990201", "DELETE FROM T_BASE_ITEMINFO WHERE ID = 990201",
            "DELETE FROM T_BS_USERMOVE WHERE I_ID_MAN = 9901", "DELETE FROM SYS_UNITUSER WHERE I_USERID = 9901",
            "DELETE FROM SYS_UUDRIGHTS WHERE I_ID_USER = 9901", "DELETE FROM SYS_USERINFO WHERE ID = 9901"
        };

        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor and Dispose bracket every
        /// single test.
        /// </summary>
        public BaseInfoTests()
        {
            // The deletes run children first. Several of them pick their rows through a subquery
            // on the parent table, such as roles through T_CHECK_NODE and rule segments through
            // T_BASE_NORULE. If the parent rows went first, those subqueries would match nothing
            // and the child rows would stay behind.
            foreach (string sql in Made) Sql(sql);
            main = Gui.Login(1);
        }

        public void Dispose()
        {
            // Closing the main window first ends every screen the test opened before their rows
            // are deleted.
            main.Close();
            foreach (string sql in Made) Sql(sql);
            // OpenRules inserts item 990201 and rebuilds the cached item table. Rebuilding both
            // caches after the deletes keeps the removed bill type and its rules out of memory for
            // later tests.
            AppGlobal.BuildDT_ITEMINFO();
            AppGlobal.BuildDT_NORULEINFO();
        }

        private static void Call(object o, string method, params object[] args)
        {
            // The name must match exactly one method on the runtime type, public or not. An
            // overloaded name makes GetMethod throw, and a missing one leaves nothing to invoke.
            // Tests use this to raise protected handlers such as OnClick or grid_ClickCell
            // directly.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            // Only the first table of the result set is returned. Values bind to @p0, @p1 and so
            // on in the order given.
            return ServiceLib.serviceDbHelper.Query(sql, values).Tables[0];
        }

        private static void Sql(string sql, params object[] values)
        {
            // Binding is by index, so one value can fill a placeholder used twice, as @p3 does in
            // OpenTypeSet.
            ServiceLib.serviceDbHelper.ExecuteSql(sql, values);
        }

        /// <summary>Opens the page as the menu does and returns the screen (_UC) its host form docks.</summary>
        private T Open<T>(string url) where T : Control
        {
            // The code takes the last MDI child as the host form just opened. Single requires
            // exactly one docked control of type T on that form.
            main.OpenModel(url);
            return main.MdiChildren.Last().Controls.OfType<T>().Single();
        }

        /// <summary>Clicks the toolbar tool with this key on the screen.</summary>
        private static List<string> Tool(Control uc, string key, params Action<Form>[] dialogs)
        {
            // The manager is found as the only private instance field of type
            // UltraToolbarsManager. Single throws if the screen has none or more than one.
            UltraToolbarsManager tools = uc.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(UltraToolbarsManager)).Select(f => (UltraToolbarsManager)f.GetValue(uc)).Single();
            // The tool is clicked inside Gui.Answer, which hands each Action<Form> a dialog in
            // turn. The returned list is what the tests compare with the expected message texts.
            return Gui.Answer(() => tools.PerformToolClick(key), dialogs);
        }

        private static UltraGridRow Row(xyGrid grid, string column, object value)
        {
            // The comparison uses ToString on both sides, so an int key matches the decimal the
            // database returns. For example, 9901 matches a cell holding 9901m because both give
            // "9901". Exactly one row must match, and a null cell would throw.
            return grid.grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[column].Value.ToString() == value.ToString());
        }

        private static void Set(Form dialog, string control, object value)
        {
            Control c = Gui.Field<Control>(dialog, control);
            // Combo editors get Value, so a key such as 2 or 9901 selects the item with that
            // value. Every other control gets its Text set.
            if (c is UltraComboEditor) ((UltraComboEditor)c).Value = value;
            else c.Text = value.ToString();
        }

        private static void Click(Form dialog, string button)
        {
            Gui.Field<Button>(dialog, button).PerformClick();
        }

        [Fact]
        public void HomePageOpensTheDictionaryAndItsReportLinks()
        {
            // The page carries ?report=1 in its URL, and role 1 is granted it on the next line.
            // Together these make the home page show it as a report link named 分类报表.
            Sql("INSERT INTO SYS_PAGEINFO (ID, VC_PAGENAME, VC_PAGEURL, I_PARENTID, I_SHOWINDEX, C_STATE) VALUES (99911, '分类报表', 'BaseInfoForm.FormTypeSet?report=1', 9, 99, '1')");
            Sql("INSERT INTO SYS_PAGERIGHT (ID, I_ROLEID, I_PAGEID) VALUES (99911, 1, 99911)");
            main.OpenModel("BaseInfoForm.FormFlowChart");
            FormFlowChart home = (FormFlowChart)main.MdiChildren.Last();
            Control reports = Gui.Field<Control>(home, "tlp_report");
            // Waits up to about 2.5 seconds (50 rounds of 50 ms), pumping the message loop, for
            // the report panel to get its links. The loop stops as soon as any control appears.
            for (int i = 0; i < 50 && reports.Controls.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            UltraLabel link = reports.Controls.OfType<UltraLabel>().Single(l => l.Text == "分类报表");

            // Raising OnClick runs the same Click handlers a mouse click would. Each click opens a
            // new MDI child, checked as the last one.
            Call(Gui.Field<Control>(home, "upb_item"), "OnClick", EventArgs.Empty);
            Assert.IsType<FormItemInfo>(main.MdiChildren.Last());
            Call(link, "OnClick", EventArgs.Empty);
            Assert.IsType<FormTypeSet>(main.MdiChildren.Last());
        }
        // ---- dictionary items (BaseInfoForm.FormItemInfo) under a type of the test's own (9901)

        private FormItemInfo_UC OpenItemType(params string[] items)
        {
            // Type 9901 is created before any items. A leading '*' in an item string sets I_TYPE
            // to 1 and is trimmed from the name. Item i gets ID 990101+i, number "00"+(i+1) and
            // show index i+1. For example, ("*系统项", "停用项") gives 990101 '001' with I_TYPE 1, and
            // 990102 '002' with I_TYPE 0. A tenth item would get the four-digit number "0010".
            Sql("INSERT INTO T_BASE_ITEMTYPE (ID, VC_NO, NVC_NAME, I_TREE) VALUES (9901, 'CSLX', '测试类型', 0)");
            for (int i = 0; i < items.Length; i++)
                Sql("INSERT INTO T_BASE_ITEMINFO (ID, I_ID_TYPE, I_ID_PARENT, VC_NO, NVC_NAME, I_SHOWINDEX, I_STATE, I_TYPE) VALUES (@p0, 9901, 0, @p1, @p2, @p3, 1, @p4)",
                    990101 + i, "00" + (i + 1), items[i].TrimStart('*'), i + 1, items[i].StartsWith("*") ? 1 : 0);
            FormItemInfo_UC uc = Open<FormItemInfo_UC>("BaseInfoForm.FormItemInfo");
            xyGrid types = Gui.Field<xyGrid>(uc, "xygrid_type");
            // Activating type 9901 makes xygrid_info list that type's items, which the item tests
            // read.
            types.grid.ActiveRow = Row(types, "ID", 9901);
            return uc;
        }

        private static void ActivateItem(FormItemInfo_UC uc, int id)
        {
            // Tools such as fun_edit and fun_no act on this active item row.
            xyGrid items = Gui.Field<xyGrid>(uc, "xygrid_info");
            items.grid.ActiveRow = Row(items, "ID", id);
        }

        [Fact]
        public void DictionaryItemIsAddedUnderTheActiveType()
        {
            FormItemInfo_UC uc = OpenItemType();
            // The dialog sets only the name. The asserts below show that the screen fills in the
            // number, the spelling code, the state and the show index itself.
            List<string> texts = Tool(uc, "fun_add", d => { Set(d, "txt_name", "测试项目"); Click(d, "btn_ok"); });

            Assert.Equal(new[] { "确认要保存当前输入的信息吗?", "保存成功" }, texts);
            DataRow row = Rows("SELECT VC_NO, VC_PYNO, I_STATE, I_SHOWINDEX FROM T_BASE_ITEMINFO WHERE I_ID_TYPE = 9901 AND NVC_NAME = '测试项目'").Rows[0];
            // With no items yet, the number starts at "001" and the show index at 1. VC_PYNO comes
            // out as CSXM for 测试项目. Numeric columns come back as decimal, hence 1m.
            Assert.Equal(new object[] { "001", "CSXM", 1m, 1m }, row.ItemArray);
            Assert.Equal("测试项目", Gui.Field<xyGrid>(uc, "xygrid_info").grid.Rows[0].Cells["NVC_NAME"].Value);
        }

        [Fact]
        public void DictionaryItemIsEdited()
        {
            FormItemInfo_UC uc = OpenItemType("旧名称");
            ActivateItem(uc, 990101);
            Tool(uc, "fun_edit", d => { Set(d, "txt_name", "新名称"); Click(d, "btn_ok"); });

            Assert.Equal("新名称", Rows("SELECT NVC_NAME FROM T_BASE_ITEMINFO WHERE ID = 990101").Rows[0][0]);
            Assert.Equal("新名称", Gui.Field<xyGrid>(uc, "xygrid_info").grid.Rows[0].Cells["NVC_NAME"].Value);
        }

        [Fact]
        public void DictionaryItemBecomesTheDefaultThenIsDisabled()
        {
            FormItemInfo_UC uc = OpenItemType("甲", "乙");
            ActivateItem(uc, 990102);
            Assert.Equal(new[] { "确认要设置【乙】为默认值吗？", "操作成功" }, Tool(uc, "fun_setdefault"));
            // Ordered by ID, "0,1" means only 乙 (990102) is now the default.
            Assert.Equal("0,1", string.Join(",", Rows("SELECT I_DEFAULT FROM T_BASE_ITEMINFO WHERE I_ID_TYPE = 9901 ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0])));

            ActivateItem(uc, 990102);
            Assert.Equal("操作成功", Tool(uc, "fun_no").Last());
            // Disabling the default item clears its default flag as well as its state.
            Assert.Equal(new object[] { 0m, 0m }, Rows("SELECT I_STATE, I_DEFAULT FROM T_BASE_ITEMINFO WHERE ID = 990102").Rows[0].ItemArray);
        }

        [Fact]
        public void DictionaryTypeIsShownAsATree()
        {
            FormItemInfo_UC uc = OpenItemType("上级", "下级");
            // The parent link is written after the screen opened, so func_tree must reload to show
            // 下级 under 上级.
            Sql("UPDATE T_BASE_ITEMINFO SET I_ID_PARENT = 990101 WHERE ID = 990102");
            Assert.Equal("操作成功！", Tool(uc, "func_tree").Last());

            Assert.Equal(1m, Rows("SELECT I_TREE FROM T_BASE_ITEMTYPE WHERE ID = 9901").Rows[0][0]);
            xyTree tree = Gui.Field<xyTree>(uc, "xyTree1");
            Assert.Equal("上级", tree.Nodes[0].Text);
            Assert.Equal("下级", tree.Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void DictionaryItemNeedsAUniqueName()
        {
            FormItemInfo_UC uc = OpenItemType("重复名称");
            // Pressing OK with an empty name is refused before any save.
            Assert.Contains("字典名称不能为空", Tool(uc, "fun_add", d => Click(d, "btn_ok")));
            Assert.Contains("编号或名称已存在,请重新输入!", Tool(uc, "fun_add", d => { Set(d, "txt_name", "重复名称"); Click(d, "btn_ok"); }));
            // Both refused attempts leave only the one seeded row.
            Assert.Equal(1, Rows("SELECT 1 FROM T_BASE_ITEMINFO WHERE I_ID_TYPE = 9901").Rows.Count);
        }

        [Fact]
        public void SystemItemIsNotDisabledNorADisabledItemMadeDefault()
        {
            FormItemInfo_UC uc = OpenItemType("*系统项", "停用项");
            // The state is changed behind the screen, so the grid is queried again to show it.
            Sql("UPDATE T_BASE_ITEMINFO SET I_STATE = 0 WHERE ID = 990102");
            Gui.Field<xyGrid>(uc, "xygrid_info").Query();
            ActivateItem(uc, 990101);
            Assert.Equal(new[] { "这条记录是系统设置，请重新选择" }, Tool(uc, "fun_no"));
            ActivateItem(uc, 990102);
            Assert.Equal(new[] { "禁用信息不能设置为默认,请重新选择" }, Tool(uc, "fun_setdefault"));
            // Neither refused tool changed a state: the system item stays enabled (1) and the
            // other stays disabled (0).
            Assert.Equal("1,0", string.Join(",", Rows("SELECT I_STATE FROM T_BASE_ITEMINFO WHERE I_ID_TYPE = 9901 ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0])));
        }

        // ---- classifications (BaseInfoForm.FormTypeSet); numbers BIT..., rows of the login unit (2) unless said

        private FormTypeSet_UC OpenTypeSet(params string[] rows)
        {
            foreach (string r in rows)
            {
                // Fields are no, name, state, unit, so a comma inside a name would shift them. For
                // example, "BIT4,他部门分类,0,3" seeds a disabled row of unit 3.
                string[] v = r.Split(',');  // no,name,state,unit
                // The ID comes from the T_BS_CGUNIT_ID sequence. @p3 fills both I_ID_UNIT and
                // I_ID_BUNIT.
                Sql("INSERT INTO T_BS_TYPESET (ID, I_STATE, I_TYPE, VC_NO, VC_NAME, I_ID_UNIT, I_ID_BUNIT, I_ID_USER) VALUES (T_BS_CGUNIT_ID.NEXTVAL, @p0, 1, @p1, @p2, @p3, @p3, 1)",
                    v[2], v[0], v[1], v[3]);
            }
            return Open<FormTypeSet_UC>("BaseInfoForm.FormTypeSet");
        }

        private static void Check(FormTypeSet_UC uc, string no)
        {
            xyGrid list = Gui.Field<xyGrid>(uc, "xygrid_list");
            // Cell 0 is the row's check box. The multi-row tools fun_no and fun_delete act on
            // checked rows.
            Row(list, "VC_NO", no).Cells[0].Value = true;
        }

        [Fact]
        public void ClassificationIsAdded()
        {
            FormTypeSet_UC uc = OpenTypeSet();
            // No unit is entered, so I_ID_UNIT 2 in the assert comes from the logged-in unit. Type
            // "2" is stored as I_TYPE 2 and listed as 线路分类.
            List<string> texts = Tool(uc, "fun_add", d => { Set(d, "ute_no", "BIT1"); Set(d, "ute_name", "测试分类"); Set(d, "comb_type", "2"); Click(d, "btn_Save"); });

            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, texts);
            Assert.Equal(new object[] { 1m, 2m, "CSFL", 2m }, Rows("SELECT I_STATE, I_TYPE, VC_PYNO, I_ID_UNIT FROM T_BS_TYPESET WHERE VC_NO = 'BIT1'").Rows[0].ItemArray);
            Assert.Equal("线路分类", Row(Gui.Field<xyGrid>(uc, "xygrid_list"), "VC_NO", "BIT1").Cells["VC_TYPE"].Value);
        }

        [Fact]
        public void ClassificationIsEditedDisabledAndDeleted()
        {
            FormTypeSet_UC uc = OpenTypeSet("BIT2,旧分类,1,2");
            xyGrid list = Gui.Field<xyGrid>(uc, "xygrid_list");
            // Editing works on the selected row, while disabling and deleting below work on
            // checked rows.
            Row(list, "VC_NO", "BIT2").Selected = true;
            Tool(uc, "fun_edit", d => { Set(d, "ute_name", "新分类"); Click(d, "btn_Save"); });
            Assert.Equal("新分类", Rows("SELECT VC_NAME FROM T_BS_TYPESET WHERE VC_NO = 'BIT2'").Rows[0][0]);

            Check(uc, "BIT2");
            Assert.Equal(new[] { "确定要【禁用】选择的信息吗？", "操作成功" }, Tool(uc, "fun_no"));
            Assert.Equal(0m, Rows("SELECT I_STATE FROM T_BS_TYPESET WHERE VC_NO = 'BIT2'").Rows[0][0]);
            // The row is checked again for the delete after the disable.
            Check(uc, "BIT2");
            Assert.Equal(new[] { "确定要【删除】选择的信息吗？", "操作成功" }, Tool(uc, "fun_delete"));
            Assert.Equal(0, Rows("SELECT 1 FROM T_BS_TYPESET WHERE VC_NO = 'BIT2'").Rows.Count);
        }

        [Fact]
        public void ClassificationChecksNumberUnitAndState()
        {
            FormTypeSet_UC uc = OpenTypeSet("BIT3,本部门分类,1,2", "BIT4,他部门分类,0,3");
            // BIT3 already exists, so a new row with that number is refused even though its name
            // differs.
            Assert.Contains("【编号】或【名称】重复,不允许进行此操作",
                Tool(uc, "fun_add", d => { Set(d, "ute_no", "BIT3"); Set(d, "ute_name", "另一分类"); Click(d, "btn_Save"); }));
            Check(uc, "BIT3");
            // BIT3 is enabled (state 1), so deleting it is refused.
            Assert.Equal(new[] { "【启用】的信息不允许进行此操作" }, Tool(uc, "fun_delete"));
            // Clearing the saved checks keeps BIT3 from being deleted along with BIT4.
            Gui.Field<xyGrid>(uc, "xygrid_list").ClearSaveMultiLineCheckBoxStatus();
            Check(uc, "BIT4");
            // BIT4 is disabled but belongs to unit 3, not the login unit 2, so deleting it is
            // refused too.
            Assert.Equal(new[] { "只能操作自己部门的数据" }, Tool(uc, "fun_delete"));
            Assert.Equal(2, Rows("SELECT 1 FROM T_BS_TYPESET WHERE VC_NO LIKE 'BIT%'").Rows.Count);
        }

        // ---- approval flows (BaseInfoForm.FormsetChekcFlow); flows named 测试..., seeded ones with IDs 99301...

        private FormsetChekcFlow_UC OpenFlows(params int[] nodeIndexes)
        {
            // Seeds flow 99301 for unit 3 with bill code text 票款录入. Each node index i adds node
            // 99300+i with check index i. For example, OpenFlows(1, 3) gives nodes 99301 and 99303
            // with indexes 1 and 3, leaving a gap at 2.
            Sql("INSERT INTO T_CHECK_TYPE (ID, C_STATE, VC_NO, VC_CHECKNAME, VC_CHECKNO, I_UNIT) VALUES (99301, '1', '99301', '测试已有流程', '票款录入', 3)");
            foreach (int i in nodeIndexes)
                Sql("INSERT INTO T_CHECK_NODE (ID, I_ID_TYPE, VC_NODENAME, I_PASSCOUNT, I_CHECKINDEX, C_STATE) VALUES (@p0, 99301, @p1, 1, @p2, '1')", 99300 + i, "审核" + i, i);
            return Open<FormsetChekcFlow_UC>("BaseInfoForm.FormsetChekcFlow");
        }

        private static List<string> ActivateFlow(FormsetChekcFlow_UC uc, object id)
        {
            xyGrid flows = Gui.Field<xyGrid>(uc, "xygrid_lc");
            // Activation runs inside Gui.Answer because activating a flow can itself show a
            // message, as the step-order check shows.
            return Gui.Answer(() => flows.grid.ActiveRow = Row(flows, "ID", id));
        }

        private static void NewFlow(Form d, string name, object unit, object bill)
        {
            Set(d, "txt_name", name);
            // The unit is chosen in the tree combo through SetData rather than Set.
            Gui.Field<xyComboxTree>(d, "xycomb_treeunit").SetData(unit, "");
            Set(d, "comb_dh", bill);
            Click(d, "btn_ok");
        }

        [Fact]
        public void ApprovalFlowIsAddedForABillType()
        {
            FormsetChekcFlow_UC uc = OpenFlows();
            // numbered 9999, after 99301 as text but below it as a number: the new flow takes the number after 99301
            Sql("INSERT INTO T_CHECK_TYPE (ID, C_STATE, VC_NO, VC_CHECKNAME, VC_CHECKNO, I_UNIT) VALUES (99302, '1', '9999', '测试四位流程', '收入录入', 3)");
            List<string> texts = Tool(uc, "addtype", d => NewFlow(d, "测试费用流程", 3, 1));

            Assert.Equal(new[] { "确认要保存当前输入的信息吗?", "保存成功" }, texts);
            // The new number is the one after 99301, padded to nine characters. Bill choice 1 is
            // stored as 费用录入.
            Assert.Equal(new object[] { "000099302", "1", "费用录入", 3m }, Rows("SELECT VC_NO, C_STATE, VC_CHECKNO, I_UNIT FROM T_CHECK_TYPE WHERE VC_CHECKNAME = '测试费用流程'").Rows[0].ItemArray);
            // Unit 3 is listed by the name 第二车队.
            Assert.Equal("第二车队", Row(Gui.Field<xyGrid>(uc, "xygrid_lc"), "VC_CHECKNAME", "测试费用流程").Cells["VC_UNITNAME"].Value);
        }

        [Fact]
        public void ApprovalStepAndItsRoleAreAdded()
        {
            FormsetChekcFlow_UC uc = OpenFlows();
            ActivateFlow(uc, 99301);
            // Pass count "2" is stored as I_PASSCOUNT 2. As the first step of the flow, the node
            // gets check index 1.
            Tool(uc, "addnode", d => { Set(d, "txt_shdname", "初审"); Set(d, "comb_shtype", "2"); Click(d, "btn_ok"); });
            DataRow node = Rows("SELECT ID, I_PASSCOUNT, I_CHECKINDEX FROM T_CHECK_NODE WHERE I_ID_TYPE = 99301").Rows[0];
            // Only pass count and index are compared; the node ID is used to find its role rows.
            Assert.Equal(new object[] { 2m, 1m }, new[] { node[1], node[2] });

            xyGrid steps = Gui.Field<xyGrid>(uc, "xygrid_shd");
            steps.grid.ActiveRow = Row(steps, "VC_NODENAME", "初审");
            // The role is added to the active step, so the step row is activated first.
            Tool(uc, "addrole", d => { Set(d, "comb_role", 1); Click(d, "btn_ok"); });
            // Role 1 becomes the first role of the step (index 1) and is enabled. It is shown as
            // 系统管理员.
            Assert.Equal(new object[] { 1m, 1m, "1" }, Rows("SELECT I_ID_ROLE, I_CHECKINDEX, C_STATE FROM T_CHECK_ROLE WHERE I_ID_NODE = @p0", node[0]).Rows[0].ItemArray);
            Assert.Equal("系统管理员", Gui.Field<xyGrid>(uc, "xygrid_role").grid.Rows[0].Cells["VC_ROLENAME"].Value);
        }

        [Fact]
        public void ApprovalFlowInUseIsNotDisabled()
        {
            FormsetChekcFlow_UC uc = OpenFlows();
            // An approval row with state 0 that points at the flow blocks stopping it.
            Sql("INSERT INTO T_CHECK_INFO (ID, I_STATE, I_ID_CHECKFLOW) VALUES (99301, 0, 99301)");
            ActivateFlow(uc, 99301);
            Assert.Equal("审批流程使用中，不能停止", Tool(uc, "deletetype").Last());

            Sql("UPDATE T_CHECK_INFO SET I_STATE = 1 WHERE ID = 99301");
            // Once that row's state is 1, stopping succeeds and the flow's C_STATE becomes "0".
            Assert.Equal("操作成功", Tool(uc, "deletetype").Last());
            Assert.Equal("0", Rows("SELECT C_STATE FROM T_CHECK_TYPE WHERE ID = 99301").Rows[0][0]);
        }

        [Fact]
        public void ApprovalFlowChecksNameBillTypeAndStepOrder()
        {
            FormsetChekcFlow_UC uc = OpenFlows(1, 3);
            // An empty flow name is refused before any other check.
            Assert.Contains("流程名称不能为空", Tool(uc, "addtype", d => NewFlow(d, "", 3, 1)));
            // Bill choice 3 clashes with the seeded flow, so the duplicate check refuses it and
            // nothing is written.
            Assert.Contains("‘流程编号’或‘流程代号’重复", Tool(uc, "addtype", d => NewFlow(d, "测试重复流程", 3, 3)));
            Assert.Equal(0, Rows("SELECT 1 FROM T_CHECK_TYPE WHERE VC_CHECKNAME = '测试重复流程'").Rows.Count);

            // Activating a flow whose steps are numbered 1 and 3 shows exactly one message. That
            // message reports the gap and lists the indexes as "<1 3 >".
            string order = ActivateFlow(uc, 99301).Single();
            Assert.Contains("不允许出现间断", order);
            Assert.Contains("<1 3 >", order);
        }

        // ---- bill-number rules (BaseInfoForm.FormNoRule) for a bill type of the test's own (item 990201, table T_BS_STATION)

        private FormNoRule_UC OpenRules(bool seedRule)
        {
            // Bill item 990201 in item type 2 names T_BS_STATION as its table. The cache is
            // rebuilt at once so the screen about to open lists it.
            Sql("INSERT INTO T_BASE_ITEMINFO (ID, I_ID_TYPE, I_ID_PARENT, VC_NO, NVC_NAME, I_SHOWINDEX, I_STATE) VALUES (990201, 2, 0, 'T_BS_STATION', '测试编号业务', 99, 1)");
            AppGlobal.BuildDT_ITEMINFO();
            if (seedRule)
            {
                // The seeded rule 990211 starts disabled (state 0) with unit 0. Its parts are the
                // fixed value ZD, then a sequence of length 3 starting at 1 with step 1.
                Sql("INSERT INTO T_BASE_NORULE (ID, I_STATE, VC_NO, NVC_NAME, I_ID_ITEM, NVC_FIELD, I_ALLOWDH, I_ID_UNIT) VALUES (990211, 0, 'CS00', '测试已有规则', 990201, 'VC_NO', 1, 0)");
                Sql("INSERT INTO T_BASE_NORULEDETAIL (ID, I_ID_RULE, I_INDEX, VC_TYPE, VC_VALUE, I_NOWVALUE) VALUES (990211, 990211, 1, '固定值', 'ZD', 0)");
                Sql("INSERT INTO T_BASE_NORULEDETAIL (ID, I_ID_RULE, I_INDEX, VC_TYPE, I_LENGTH, I_STEPLEN, I_STARTVALUE, VC_BW, I_NOWVALUE) VALUES (990212, 990211, 2, '顺序号', 3, 1, 1, '0+', 0)");
            }
            FormNoRule_UC uc = Open<FormNoRule_UC>("BaseInfoForm.FormNoRule");
            xyGrid bills = Gui.Field<xyGrid>(uc, "xyGrid_main");
            bills.grid.ActiveRow = Row(bills, "ID", 990201);
            // The cell-click handler is invoked directly, with null event args, so the rule grid
            // loads the active bill's rules.
            Call(uc, "grid_ClickCell", bills, null);
            return uc;
        }

        /// <summary>Enters a rule of a fixed part CS and a sequence number; dropFixedPart moves the fixed part down, then deletes it.</summary>
        private static void NewRule(Form d, string no, string name, bool dropFixedPart = false)
        {
            Set(d, "utxt_no", no);
            Set(d, "utxt_name", name);
            Set(d, "ucomb_field", "VC_NO");
            // Each ub_add adds one part, so two clicks give two parts. The first is overwritten as
            // a fixed part, and the second keeps the screen's defaults, a sequence number of
            // length 5 per the assert below.
            Click(d, "ub_add");
            Click(d, "ub_add");
            xyGrid parts = Gui.Field<xyGrid>(d, "xyGrid_norulDetail");
            DataRow fixedPart = parts.DtData.Rows[0];
            fixedPart["VC_TYPE"] = "固定值";
            fixedPart["VC_VALUE"] = "CS";
            // The fixed part gets its number-only settings blanked.
            foreach (string c in new[] { "I_LENGTH", "VC_BW", "I_STEPLEN", "I_STARTVALUE", "VC_RESETTYPE" }) fixedPart[c] = "";
            if (dropFixedPart)
            {
                parts.grid.ActiveRow = parts.grid.Rows[0];
                Click(d, "ub_movedown");
                Click(d, "ub_delete");
            }
            Click(d, "ub_save");
        }

        private static string Segments(string rule)
        {
            // NVL shows VC_VALUE for fixed parts and I_LENGTH for sequence parts. For example,
            // rule CS01 reads "1 固定值 CS,2 顺序号 5".
            return string.Join(",", Rows("SELECT I_INDEX, VC_TYPE, NVL(VC_VALUE, I_LENGTH) FROM T_BASE_NORULEDETAIL WHERE I_ID_RULE = (SELECT ID FROM T_BASE_NORULE WHERE I_ID_ITEM = 990201 AND VC_NO = @p0) ORDER BY I_INDEX", rule)
                .Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void NumberRuleIsAddedWithItsSegments()
        {
            FormNoRule_UC uc = OpenRules(false);
            List<string> texts = Tool(uc, "addnorule", d => NewRule(d, "CS01", "测试规则"));

            Assert.Equal(new[] { "确定要【保存】填写的规则信息吗？", "操作成功" }, texts);
            DataRow rule = Rows("SELECT ID, I_STATE, NVC_FIELD, I_ID_UNIT, NVC_SPLITCHAR FROM T_BASE_NORULE WHERE I_ID_ITEM = 990201 AND VC_NO = 'CS01'").Rows[0];
            // Skip(1) drops the ID. A new rule starts disabled, with NVC_FIELD VC_NO, unit 0 and
            // split character "-".
            Assert.Equal(new object[] { 0m, "VC_NO", 0m, "-" }, rule.ItemArray.Skip(1));
            Assert.Equal("1 固定值 CS,2 顺序号 5", Segments("CS01"));
            Assert.Equal("测试规则", Gui.Field<xyGrid>(uc, "xyGrid_detail").grid.Rows[0].Cells["NVC_NAME"].Value);

            Tool(uc, "addnorule", d => NewRule(d, "CS03", "测试移动规则", true));
            // After the fixed part is moved down and deleted, the sequence part remains and is
            // saved with index 1.
            Assert.Equal("1 顺序号 5", Segments("CS03"));
        }

        [Fact]
        public void EnabledNumberRuleGivesTheBillNumbers()
        {
            FormNoRule_UC uc = OpenRules(true);
            xyGrid rules = Gui.Field<xyGrid>(uc, "xyGrid_detail");
            rules.grid.ActiveRow = rules.grid.Rows[0];
            // On the disabled seeded rule, the deletenorule tool asks to enable it and then sets
            // I_STATE to 1.
            Assert.Equal(new[] { "确定要【启用】选择的规则明细吗？", "操作成功" }, Tool(uc, "deletenorule"));
            Assert.Equal(1m, Rows("SELECT I_STATE FROM T_BASE_NORULE WHERE ID = 990211").Rows[0][0]);

            xyComboxRoleNo no = new xyComboxRoleNo { Str_TableName = "T_BS_STATION" };
            no.Query();
            // With the rule enabled, each Query takes the next number: ZD plus the sequence padded
            // to length 3, starting at 1. The first call gives ZD001 and the second ZD002, so the
            // stored current value advances each time.
            Assert.Equal("ZD001", no.Text);
            no.Query();
            Assert.Equal("ZD002", no.Text);
        }

        [Fact]
        public void NumberRuleIsDeletedWithItsSegments()
        {
            FormNoRule_UC uc = OpenRules(true);
            xyGrid rules = Gui.Field<xyGrid>(uc, "xyGrid_detail");
            rules.grid.ActiveRow = rules.grid.Rows[0];
            Assert.Equal(new[] { "确定要【删除】选择的规则明细吗？", "操作成功" }, Tool(uc, "delnorule"));
            // Deleting the rule removes its segment rows as well and empties the rule grid.
            Assert.Equal(0, Rows("SELECT 1 FROM T_BASE_NORULEDETAIL WHERE I_ID_RULE = 990211").Rows.Count);
            Assert.Equal(0, rules.grid.Rows.Count);
        }

        [Fact]
        public void NumberRuleNeedsANameAndAUniqueNumber()
        {
            FormNoRule_UC uc = OpenRules(true);
            // An empty name is refused.
            Assert.Contains("【名称】或【编号】不能为空", Tool(uc, "addnorule", d => NewRule(d, "CS02", "")));
            // CS00 is the seeded rule's number, so it is refused as a duplicate. Only the seeded
            // rule remains afterwards.
            Assert.Contains("【编号】重复", Tool(uc, "addnorule", d => NewRule(d, "CS00", "测试重号规则")));
            Assert.Equal(1, Rows("SELECT 1 FROM T_BASE_NORULE WHERE I_ID_ITEM = 990201").Rows.Count);
        }

        // ---- user moves (BaseInfoForm.FormUserMove) of a user of the test's own (9901) out of unit 2

        private FormUserMove_UC OpenMoves(bool seedMove)
        {
            // User 9901 starts in unit 2 with role 1 and rights on unit 2. That is the state an
            // approved move must rewrite.
            Sql("INSERT INTO SYS_USERINFO (ID, VC_USERNAME, VC_PYNO, VC_PASSWORD, C_STATE) VALUES (9901, '调动测试', 'DDCS', '1', '1')");
            Sql("INSERT INTO SYS_UNITUSER (ID, I_UNITID, I_USERID, I_ROLEID, C_STATE) VALUES (9901, 2, 9901, 1, '1')");
            Sql("INSERT INTO SYS_UUDRIGHTS (ID, I_ID_USER, I_ID_UNIT) VALUES (9901, 9901, 2)");
            // The seeded move is unapproved (state 0), from unit 2 to unit 3, with rights "1,3".
            if (seedMove)
                Sql(@"INSERT INTO T_BS_USERMOVE (ID, I_STATE, I_ID_UNITOUT, I_ID_UNITIN, I_ID_ROLE, I_ID_MAN, DT_MOVE, VC_UNITRIGHTS, I_ID_UNIT, I_ID_USER, DT_WRITE)
                      VALUES (9901, 0, 2, 3, 1, 9901, SYSDATE, '1,3', 2, 1, SYSDATE)");
            return Open<FormUserMove_UC>("BaseInfoForm.FormUserMove");
        }

        private static void NewMove(Form d, int unitIn)
        {
            Set(d, "comb_unitout", 2);
            Set(d, "comb_user", 9901);
            Set(d, "comb_unitin", unitIn);
            xyComboxTree rights = Gui.Field<xyComboxTree>(d, "xycomb_unit");
            // The rights go in as the comma list "2,3" through the tree combo. ultraButton1 then
            // saves the dialog.
            rights.SetData("2,3", "");
            Click(d, "ultraButton1");
        }

        [Fact]
        public void UserMoveIsEntered()
        {
            FormUserMove_UC uc = OpenMoves(false);
            Assert.Equal(new[] { "确认保存当前信息吗?", "操作成功" }, Tool(uc, "fun_add", d => NewMove(d, 3)));

            // The new move is unapproved (0). It carries role 1, the rights text "2,3" and the
            // login unit 2 as I_ID_UNIT.
            Assert.Equal(new object[] { 0m, 2m, 3m, 1m, "2,3", 2m },
                Rows("SELECT I_STATE, I_ID_UNITOUT, I_ID_UNITIN, I_ID_ROLE, VC_UNITRIGHTS, I_ID_UNIT FROM T_BS_USERMOVE WHERE I_ID_MAN = 9901").Rows[0].ItemArray);
            // The target unit 3 is listed by the name 第二车队.
            Assert.Equal("第二车队", Row(Gui.Field<xyGrid>(uc, "xygrid_Move"), "VC_USERNAME", "调动测试").Cells["UNITNAMEIN"].Value);
        }

        [Fact]
        public void ApprovedUserMoveWritesTheUsersUnitsAndRights()
        {
            FormUserMove_UC uc = OpenMoves(true);
            xyGrid moves = Gui.Field<xyGrid>(uc, "xygrid_Move");
            moves.grid.ActiveRow = Row(moves, "ID", 9901);
            Assert.Equal(new[] { "确认【审核】该条记录吗?", "操作成功" }, Tool(uc, "fun_examine"));

            // Approving moves the user's single SYS_UNITUSER row to unit 3 instead of adding a
            // second row. The role stays 1 and the row stays enabled.
            Assert.Equal(new object[] { 3m, 1m, "1" }, Rows("SELECT I_UNITID, I_ROLEID, C_STATE FROM SYS_UNITUSER WHERE I_USERID = 9901").Rows.Cast<DataRow>().Single().ItemArray);
            // The user's rights are replaced by the units in the move's VC_UNITRIGHTS, 1 and 3,
            // and the unit 2 right is gone.
            Assert.Equal("1,3", string.Join(",", Rows("SELECT I_ID_UNIT FROM SYS_UUDRIGHTS WHERE I_ID_USER = 9901 ORDER BY I_ID_UNIT").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal(1m, Rows("SELECT I_STATE FROM T_BS_USERMOVE WHERE ID = 9901").Rows[0][0]);
        }

        [Fact]
        public void UserMoveChecksUnitsAndApprovedRows()
        {
            FormUserMove_UC uc = OpenMoves(true);
            // A move whose target is the source unit 2 is refused.
            Assert.Contains("调出部门和调入部门不能相同", Tool(uc, "fun_add", d => NewMove(d, 2)));
            // The move is approved behind the screen, so the grid is queried again before the row
            // is activated.
            Sql("UPDATE T_BS_USERMOVE SET I_STATE = 1 WHERE ID = 9901");
            xyGrid moves = Gui.Field<xyGrid>(uc, "xygrid_Move");
            moves.Query();
            moves.grid.ActiveRow = Row(moves, "ID", 9901);
            // An approved move cannot be dropped, and the row count below shows it stays.
            Assert.Equal(new[] { "只能删除状态为【未审核】的数据" }, Tool(uc, "fun_drop"));
            Assert.Equal(1, Rows("SELECT 1 FROM T_BS_USERMOVE WHERE I_ID_MAN = 9901").Rows.Count);
        }
    }
}
