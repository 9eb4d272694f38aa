using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using melmeLix.UI.Class;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.LoginForm;

namespace Enterprise.Tests
{
    /// <summary>What the screen tests share: private fields, logging in and opening a page, child controls, toolbar keys.</summary>
    internal static class Gui
    {
        internal static T Field<T>(object o, string name)
        {
            System.Type t = o.GetType();
            while (t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) t = t.BaseType; // private fields of a base class
            return (T)t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Logs in as admin in the unit at this index (1 第一车队, 2 第二车队), opens the page with a new main window as the menu does; returns its form.</summary>
        internal static Form OpenForm(string url, int unit)
        {
            FormLogin login = new FormLogin();
            login.Show();
            Field<TextBox>(login, "txt_username").Text = "admin";
            Field<TextBox>(login, "txt_password").Text = "admin";
            Field<ComboBox>(login, "cmb_unit").SelectedIndex = unit;
            Field<Button>(login, "btn_login").PerformClick();
            login.Close();
            if (AppGlobal.formmain != null) AppGlobal.formmain.Close();
            FormMain main = new FormMain();
            AppGlobal.formmain = main;
            main.Show();
            main.OpenModel(url);
            return main.MdiChildren.Last();
        }

        /// <summary>As OpenForm; returns the page's user control.</summary>
        internal static T Open<T>(string url, int unit = 1) where T : Control
        {
            return All(OpenForm(url, unit)).OfType<T>().First();
        }

        internal static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        internal static void Tool(Control uc, string key)
        {
            Field<UltraToolbarsManager>(uc, "ultraToolbarsManager1").PerformToolClick(key);
        }
    }
}
