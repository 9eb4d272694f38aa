/*
 * These tests run the real login form and main window against the seeded database. Login fills the
 * form's user, password and unit controls, reached through Field by their field names, and then
 * clicks the login button. The first test adds two pages under parent 9 and grants only one of
 * them to role 1. It then checks the session values the login sets and that the 测试 menu lists only
 * the granted page. The refusal test counts message boxes with a WinForms timer while the click
 * runs. The last test opens a screen by its page name and compares its toolbar with the
 * SYS_FUNCINFO rows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using melmeLix.Lib;
using melmeLix.UI;
using melmeLix.UI.Class;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.LoginForm;
using Xunit;
using static Enterprise.Tests.Gui;

namespace Enterprise.Tests
{
    public class StartTests
    {
        /// <summary>Shows the login form, types user and password, picks the unit and clicks 登录; returns the form.</summary>
        private static FormLogin Login(string user, string password, int unitIndex)
        {
            FormLogin login = new FormLogin();
            login.Show();
            Field<TextBox>(login, "txt_username").Text = user;
            Field<TextBox>(login, "txt_password").Text = password;
            ComboBox cmb = Field<ComboBox>(login, "cmb_unit");
            // The unit is chosen only when the list has that many entries; otherwise the combo box
            // keeps its default selection.
            if (cmb.Items.Count > unitIndex) cmb.SelectedIndex = unitIndex;
            Field<Button>(login, "btn_login").PerformClick();
            return login;
        }

        [Fact]
        public void SeededUserLogsInAndMenuListsPermittedPages()
        {
            // a page in the build the role may open, and one it may not
            DbHelperOra.ExecuteSql("DELETE FROM SYS_PAGEINFO WHERE ID IN (99901, 99902)");
            // Rows left from an earlier run are deleted first, so the inserts below start from a
            // known state.
            DbHelperOra.ExecuteSql("DELETE FROM SYS_PAGERIGHT WHERE ID = 99901");
            DbHelperOra.ExecuteSql(@"INSERT INTO SYS_PAGEINFO (ID, VC_PAGENAME, VC_PAGEURL, I_PARENTID, I_SHOWINDEX, C_STATE) VALUES
                (99901, '有权页面', 'SystemForm.FormMaster', 9, 99, '1'), (99902, '无权页面', 'SystemForm.FormMaster', 9, 98, '1')");
            // Only page 99901 is granted to role 1. Page 99902 has the same parent and target, so
            // the only difference between them is the right.
            DbHelperOra.ExecuteSql("INSERT INTO SYS_PAGERIGHT (ID, I_ROLEID, I_PAGEID) VALUES (99901, 1, 99901)");
            // The finally block removes the seeded rows even if an assertion fails.
            try
            {
                // Unit index 1 is expected to log in to department 2, 第一车队, with 1,2,3 as the
                // user's unit list.
                FormLogin login = Login("admin", "admin", 1);
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.Equal(1, LoginInfo.int_UserId);
                Assert.Equal(2, LoginInfo.int_loginUnitDeptID);
                Assert.Equal("第一车队", LoginInfo.str_loginUnitDeptName);
                Assert.Equal("1,2,3", LoginInfo.str_uurall);
                Assert.Equal("2026-12", PublicFuncEx.str_month);
                login.Close();

                FormMain main = new FormMain();
                AppGlobal.formmain = main;
                main.Show();
                // Parent 9 appears as the top-level menu item 測試 in the text 测试. Single requires
                // exactly one such item.
                ToolStripMenuItem test = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "测试");
                Assert.Contains("有权页面", test.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.DoesNotContain("无权页面", test.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Contains("2026-12", main.statusOtherInfo.Text);
                main.Close();
            }
            finally
            {
                DbHelperOra.ExecuteSql("DELETE FROM SYS_PAGEINFO WHERE ID IN (99901, 99902)");
                DbHelperOra.ExecuteSql("DELETE FROM SYS_PAGERIGHT WHERE ID = 99901");
            }
        }

        [Theory]
        [InlineData("admin", "wrong")]
        [InlineData("admin", "")]
        public void WrongOrEmptyPasswordIsRefused(string user, string password)
        {
            // LoginInfo values are static and carry over between tests. Resetting the user ID to 0
            // makes the final check show that the refused login set nothing.
            LoginInfo.int_UserId = 0;
            int boxes = 0;
            // This is a WinForms timer, so Tick runs on the UI thread while the modal message box
            // pumps messages. Every 300 ms the newest open form, if it is not the login form, is
            // counted and closed.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                Form newest = Application.OpenForms[Application.OpenForms.Count - 1];
                if (!(newest is FormLogin)) { boxes++; newest.Close(); }
            };
            timer.Start();
            FormLogin login = Login(user, password, 0);
            timer.Stop();
            // Both a wrong and an empty password must produce exactly one message box.
            Assert.Equal(1, boxes);
            Assert.NotEqual(DialogResult.OK, login.DialogResult);
            Assert.Equal(0, LoginInfo.int_UserId);
            login.Close();
        }

        [Fact]
        public void OpenModelOpensTheHomePagesTargetWithItsToolbar()
        {
            // Logging in with unit index 0 and closing the form only sets the session values that
            // FormMain needs.
            Login("admin", "admin", 0).Close();
            FormMain main = new FormMain();
            AppGlobal.formmain = main;
            main.Show();
            // The page name is relative: InOutForm.MoneyForm resolves to the type under
            // melmeLix.UI.WinForm, as the assertion on the full name shows.
            main.OpenModel("InOutForm.MoneyForm");
            Form form = main.MdiChildren.Last();
            Assert.Equal("melmeLix.UI.WinForm.InOutForm.MoneyForm", form.GetType().FullName);
            // The toolbar texts are collected from every ToolStrip nested anywhere in the form.
            // They are compared, in order, with page 501's first-toolbar functions sorted by
            // I_SHOWINDEX.
            string[] buttons = Descendants(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Select(i => i.Text).ToArray();
            Assert.Equal(DbHelperOra.Query("SELECT VC_FUNCNAME FROM SYS_FUNCINFO WHERE I_PAGEID = 501 AND I_TOOLBARNO = 1 ORDER BY I_SHOWINDEX")
                .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()), buttons);
            main.Close();
        }

        private static Control[] Descendants(Control c)
        {
            // Recursive and depth-first: each control comes before its own children, and a control
            // with no children adds nothing.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x))).ToArray();
        }
    }
}
