using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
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

        /// <summary>Whether the grid draws a picture in the cell: a pixel of the icon's colour (the icons are plain placeholders).</summary>
        internal static bool Pictured(UltraGrid grid, UltraGridCell cell, string icon)
        {
            DataGridView view = All(grid).OfType<DataGridView>().First();
            System.Drawing.Color color;
            using (System.Drawing.Bitmap png = new System.Drawing.Bitmap(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Images", "Icon", icon)))
                color = png.GetPixel(png.Width / 2, png.Height / 2);
            view.FirstDisplayedScrollingColumnIndex = view.Columns[cell.Column.Key].Index;
            System.Drawing.Rectangle r = view.GetCellDisplayRectangle(view.Columns[cell.Column.Key].Index, cell.Row.Index, false);
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(view.Width, view.Height))
            {
                view.DrawToBitmap(shot, new System.Drawing.Rectangle(0, 0, view.Width, view.Height));
                for (int x = r.Left; x < r.Right; x++)
                    for (int y = r.Top; y < r.Bottom; y++)
                        if (shot.GetPixel(x, y).ToArgb() == color.ToArgb()) return true;
            }
            return false;
        }

        internal static void Tool(Control uc, string key)
        {
            Field<UltraToolbarsManager>(uc, "ultraToolbarsManager1").PerformToolClick(key);
        }
    }
}
