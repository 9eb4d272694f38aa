using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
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
        private readonly FormMain main;

        public BaseInfoTests()
        {
            FormLogin login = new FormLogin();
            login.Show();
            F<TextBox>(login, "txt_username").Text = "admin";
            F<TextBox>(login, "txt_password").Text = "admin";
            F<ComboBox>(login, "cmb_unit").SelectedIndex = 1;
            F<Button>(login, "btn_login").PerformClick();
            login.Close();
            main = new FormMain();
            AppGlobal.formmain = main;
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
        }

        private static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        private static DataTable Rows(string sql, params object[] values)
        {
            return ServiceLib.serviceDbHelper.Query(sql, values).Tables[0];
        }

        private static void Sql(string sql, params object[] values)
        {
            ServiceLib.serviceDbHelper.ExecuteSql(sql, values);
        }

        /// <summary>Opens the page as the menu does and returns the screen (_UC) its host form docks.</summary>
        private T Open<T>(string url) where T : Control
        {
            main.OpenModel(url);
            return main.MdiChildren.Last().Controls.OfType<T>().Single();
        }

        /// <summary>Clicks the toolbar tool with this key on the screen.</summary>
        private static List<string> Tool(Control uc, string key, params Action<Form>[] dialogs)
        {
            UltraToolbarsManager tools = uc.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(UltraToolbarsManager)).Select(f => (UltraToolbarsManager)f.GetValue(uc)).Single();
            return Answer(() => tools.PerformToolClick(key), dialogs);
        }

        /// <summary>
        /// Runs act while a timer answers the forms it opens: a message box by its first button (OK), its text
        /// kept; each other new form by the next of dialogs, then closed if it is still open. Returns the texts.
        /// </summary>
        private static List<string> Answer(Action act, params Action<Form>[] dialogs)
        {
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<string> texts = new List<string>();
            Exception error = null;
            int next = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => !known.Contains(x) && x.Visible);
                if (f == null) return;
                known.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(F<string>(f, "msgbox_text"));
                    f.Controls.OfType<Button>().First().PerformClick();
                    return;
                }
                Action<Form> dialog = next < dialogs.Length ? dialogs[next++] : null;
                f.BeginInvoke((Action)delegate
                {
                    try { if (dialog != null) dialog(f); }
                    catch (Exception ex) { error = error ?? ex; }
                    if (!f.IsDisposed && f.Visible) f.Close();
                });
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) throw new Exception("dialog failed", error);
            return texts;
        }

        private static UltraGridRow Row(xyGrid grid, string column, object value)
        {
            return grid.grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[column].Value.ToString() == value.ToString());
        }

        [Fact]
        public void HomePageOpensTheDictionaryAndItsReportLinks()
        {
            Sql("DELETE FROM SYS_PAGEINFO WHERE ID = 99911");
            Sql("DELETE FROM SYS_PAGERIGHT WHERE ID = 99911");
            Sql("INSERT INTO SYS_PAGEINFO (ID, VC_PAGENAME, VC_PAGEURL, I_PARENTID, I_SHOWINDEX, C_STATE) VALUES (99911, '分类报表', 'BaseInfoForm.FormTypeSet?report=1', 9, 99, '1')");
            Sql("INSERT INTO SYS_PAGERIGHT (ID, I_ROLEID, I_PAGEID) VALUES (99911, 1, 99911)");
            try
            {
                main.OpenModel("BaseInfoForm.FormFlowChart");
                FormFlowChart home = (FormFlowChart)main.MdiChildren.Last();
                Control reports = F<Control>(home, "tlp_report");
                for (int i = 0; i < 50 && reports.Controls.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                UltraLabel link = reports.Controls.OfType<UltraLabel>().Single(l => l.Text == "分类报表");

                Call(F<Control>(home, "upb_item"), "OnClick", EventArgs.Empty);
                Assert.IsType<FormItemInfo>(main.MdiChildren.Last());
                Call(link, "OnClick", EventArgs.Empty);
                Assert.IsType<FormTypeSet>(main.MdiChildren.Last());
            }
            finally
            {
                Sql("DELETE FROM SYS_PAGEINFO WHERE ID = 99911");
                Sql("DELETE FROM SYS_PAGERIGHT WHERE ID = 99911");
            }
        }
    }
}
