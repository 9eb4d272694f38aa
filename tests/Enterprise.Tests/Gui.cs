using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ExcelDataReader;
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

        /// <summary>Logs in as admin in the unit at this index (1 第一车队, 2 第二车队) and shows a new main window; returns it.</summary>
        internal static FormMain Login(int unit)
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
            return main;
        }

        /// <summary>As Login, then opens the page as the menu does; returns its form.</summary>
        internal static Form OpenForm(string url, int unit)
        {
            FormMain main = Login(unit);
            main.OpenModel(url);
            return main.MdiChildren.Last();
        }

        /// <summary>As OpenForm; returns the page's user control.</summary>
        internal static T Open<T>(string url, int unit = 1) where T : Control
        {
            return All(OpenForm(url, unit)).OfType<T>().First();
        }

        /// <summary>
        /// Runs act while a timer answers the forms it opens: a message box by its first button (OK), its text
        /// kept; each other new form by the next of dialogs, then closed if it is still open. Returns the texts.
        /// </summary>
        internal static List<string> Answer(Action act, params Action<Form>[] dialogs)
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
                    texts.Add(Field<string>(f, "msgbox_text"));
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

        /// <summary>
        /// Writes the file to import (no+name.csv in the temp folder): the header row of the shipped template
        /// ExcelTemplate/导入格式_name.xls, then a line per row, given as column name, value, ... (columns it does not name are empty).
        /// </summary>
        internal static string ImportFile(string no, string name, params string[][] rows)
        {
            string[] header;
            using (FileStream fs = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExcelTemplate", "导入格式_" + name + ".xls")))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(fs))
            {
                reader.Read();
                header = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetString(i)).ToArray();
            }
            string file = Path.Combine(Path.GetTempPath(), no + name + ".csv");
            File.WriteAllLines(file, new[] { string.Join(",", header) }.Concat(rows.Select(r =>
                string.Join(",", header.Select(h => Enumerable.Range(0, r.Length / 2).Where(k => r[2 * k] == h).Select(k => r[2 * k + 1]).FirstOrDefault() ?? "")))), new UTF8Encoding(true));
            return file;
        }

        internal static void Tool(Control uc, string key)
        {
            Field<UltraToolbarsManager>(uc, "ultraToolbarsManager1").PerformToolClick(key);
        }
    }
}
