/*
 * Excel import dialog: the chosen file is read into a DataTable of text columns and shown in an
 * UltraGrid, and the import button passes every grid row to the caller-supplied excelimport
 * delegate. Returned messages whose third element is empty are dropped; if none remain the form
 * closes with DialogResult.Yes, otherwise they are listed in the lower grid as row number, column
 * and text. Reading is triggered by the file box's TextChanged, and ub_open_Click calls LoadFile
 * itself when the same file is chosen again, since the text then does not change. A template
 * button copies a named file from the ExcelTemplate folder to a place the user picks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ExcelDataReader;
using Infragistics.Win.UltraWinGrid;

namespace melmeLix.UI.WinForm.SystemForm
{
    /// <summary>
    /// Excel 导入：读入第一张工作表（首行为列名）显示在表格中，导入时把各行交给调用者的 excelimport 处理，
    /// 再列出返回的提示（行号、列名、提示）
    /// </summary>
    public class FormExcelImport : Form
    {
        /// <summary>
        /// 导入处理：rows 为表格各行，result 返回提示（每条为 行号、列名、提示）
        /// </summary>
        public delegate void ExcelImport(List<UltraGridRow> rows, out List<string[]> result);

        /// <summary>导入处理方法</summary>
        public ExcelImport excelimport;

        /// <summary>导入格式名称（显示在标题上）</summary>
        public string str_table = "";

        /// <summary>导入模板文件名（程序目录 ExcelTemplate 下）</summary>
        public string str_file = "";

        private Panel panel_top;
        private Button ub_open;
        private TextBox txt_file;
        private Button ub_import;
        private Button ub_template;
        private Button ub_close;
        private UltraGrid ug_data;
        private DataGridView dgv_result;

        /// <summary>
        /// Builds the layout in code; the data grid is added first so the top panel and the bottom
        /// result grid dock before it fills the remaining space.
        /// </summary>
        public FormExcelImport()
        {
            this.panel_top = new Panel();
            this.ub_open = new Button();
            this.txt_file = new TextBox();
            this.ub_import = new Button();
            this.ub_template = new Button();
            this.ub_close = new Button();
            this.ug_data = new UltraGrid();
            this.dgv_result = new DataGridView();
            this.SuspendLayout();

            this.ub_open.Location = new Point(8, 6);
            this.ub_open.Name = "ub_open";
            this.ub_open.Size = new Size(75, 23);
            this.ub_open.Text = "选择文件";
            this.ub_open.Click += new EventHandler(ub_open_Click);

            this.txt_file.Location = new Point(88, 7);
            this.txt_file.Name = "txt_file";
            this.txt_file.ReadOnly = true;
            this.txt_file.Size = new Size(360, 21);
            // Loading is driven by this event, so any change to the path text reloads the grid.
            this.txt_file.TextChanged += new EventHandler(txt_file_TextChanged);

            this.ub_import.Location = new Point(455, 6);
            this.ub_import.Name = "ub_import";
            this.ub_import.Size = new Size(75, 23);
            this.ub_import.Text = "导入";
            this.ub_import.Click += new EventHandler(ub_import_Click);

            this.ub_template.Location = new Point(535, 6);
            this.ub_template.Name = "ub_template";
            this.ub_template.Size = new Size(75, 23);
            this.ub_template.Text = "下载模板";
            this.ub_template.Click += new EventHandler(ub_template_Click);

            this.ub_close.DialogResult = DialogResult.Cancel;
            this.ub_close.Location = new Point(615, 6);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new Size(75, 23);
            this.ub_close.Text = "关闭";

            this.panel_top.Controls.AddRange(new Control[] { this.ub_open, this.txt_file, this.ub_import, this.ub_template, this.ub_close });
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Height = 36;
            this.panel_top.Name = "panel_top";

            this.ug_data.Dock = DockStyle.Fill;
            this.ug_data.Name = "ug_data";

            this.dgv_result.AllowUserToAddRows = false;
            this.dgv_result.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_result.Dock = DockStyle.Bottom;
            this.dgv_result.Height = 150;
            this.dgv_result.Name = "dgv_result";
            this.dgv_result.ReadOnly = true;
            this.dgv_result.RowHeadersVisible = false;
            // The result columns are fixed here; import messages are added as three strings in
            // this order.
            this.dgv_result.Columns.Add("ROWNO", "行号");
            this.dgv_result.Columns.Add("COLNAME", "列名");
            this.dgv_result.Columns.Add("MSG", "提示");

            this.CancelButton = this.ub_close;
            this.ClientSize = new Size(700, 450);
            this.Controls.Add(this.ug_data);
            this.Controls.Add(this.dgv_result);
            this.Controls.Add(this.panel_top);
            this.Name = "FormExcelImport";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Excel导入";
            this.Load += new EventHandler(FormExcelImport_Load);
            this.ResumeLayout(false);
        }

        private void FormExcelImport_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the caller has had the chance to set str_table.
            if (str_table != "")
                this.Text = "Excel导入 - " + str_table;
        }

        /// <summary>
        /// 选择 Excel 文件并读入表格
        /// </summary>
        private void ub_open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Excel文件|*.xls;*.xlsx;*.csv";
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                // Choosing the same path again would not raise TextChanged, so the file is
                // reloaded directly; a new path loads through TextChanged.
                if (txt_file.Text == ofd.FileName)
                    LoadFile();
                txt_file.Text = ofd.FileName;
            }
        }

        private void txt_file_TextChanged(object sender, EventArgs e)
        {
            LoadFile();
        }

        private void LoadFile()
        {
            try
            {
                // A read error leaves the previous grid and results untouched and only shows a
                // message.
                ug_data.DataSource = ReadExcel(txt_file.Text);
                // Old import messages are cleared once a new file is shown.
                dgv_result.Rows.Clear();
            }
            catch (Exception ex)
            {
                Msg.Alert("读取文件失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 读第一张工作表：首行为列名，其余非空行为数据（值都转为文字）
        /// </summary>
        private DataTable ReadExcel(string str_path)
        {
            DataTable dt = new DataTable();
            // FileShare.ReadWrite lets the file be read while another program has it open; a .csv
            // extension in any letter case selects the CSV reader with the system default encoding
            // as fallback, and any other extension goes to CreateReader.
            using (FileStream fs = File.Open(str_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = str_path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase)
                ? ExcelReaderFactory.CreateCsvReader(fs, new ExcelReaderConfiguration { FallbackEncoding = Encoding.Default })
                : ExcelReaderFactory.CreateReader(fs))
            {
                // Read moves through the rows of the first sheet only, since NextResult is never
                // called.
                while (reader.Read())
                {
                    // The first row read becomes the header, and later rows never add columns, so
                    // the header's FieldCount fixes the table width.
                    if (dt.Columns.Count == 0)
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            string str_name = CellText(reader.GetValue(i)).Trim();
                            // Empty or repeated headers are named by position, e.g. headers A,
                            // blank, A give A, 列2, 列3.
                            if (str_name == "" || dt.Columns.Contains(str_name))
                                str_name = "列" + (i + 1);
                            dt.Columns.Add(str_name, typeof(string));
                        }
                        continue;
                    }
                    // Each row is cut or padded to the header width: extra cells are dropped and
                    // missing cells become empty strings.
                    object[] values = new object[dt.Columns.Count];
                    bool b_empty = true;
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = i < reader.FieldCount ? CellText(reader.GetValue(i)) : "";
                        // A row is skipped only when every cell is blank after trimming; the
                        // stored values themselves stay untrimmed.
                        if (values[i].ToString().Trim() != "")
                            b_empty = false;
                    }
                    if (!b_empty)
                        dt.Rows.Add(values);
                }
            }
            return dt;
        }

        private static string CellText(object value)
        {
            // Null cells become empty text.
            if (value == null)
                return "";
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                // A date whose time of day is midnight prints as yyyy-MM-dd, any other as
                // yyyy-MM-dd HH:mm:ss; invariant culture keeps the output independent of regional
                // settings.
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            // Numbers and other values use Convert.ToString with the current culture.
            return Convert.ToString(value);
        }

        /// <summary>
        /// 把表格各行交给 excelimport 处理并列出提示
        /// </summary>
        private void ub_import_Click(object sender, EventArgs e)
        {
            // The count is zero before any file loads and also when the sheet has only a header or
            // blank rows.
            if (ug_data.Rows.Count == 0)
            {
                Msg.Alert("请先选择要导入的Excel文件");
                return;
            }
            // Without a handler the click does nothing.
            if (excelimport == null)
                return;

            List<UltraGridRow> rows = new List<UltraGridRow>();
            // Rows are copied into a list because the delegate takes a List<UltraGridRow>.
            foreach (UltraGridRow row in ug_data.Rows)
            {
                rows.Add(row);
            }
            List<string[]> result;
            excelimport(rows, out result);
            // Only entries with at least three elements and a non-empty message survive, so a null
            // result and an all-success result both count as success.
            if (result != null)
                result = result.FindAll(msg => msg.Length > 2 && !string.IsNullOrEmpty(msg[2])); // 调用者为每条导入成功的行也返回一条空提示

            dgv_result.Rows.Clear();
            if (result == null || result.Count == 0)
            {
                Msg.Alert("导入成功");
                // DialogResult.Yes, not OK, is what signals a clean import to the code that opened
                // this form.
                this.DialogResult = DialogResult.Yes;
                this.Close();
                return;
            }
            foreach (string[] msg in result)
            {
                // The padding covers short entries, though after the filter above every entry here
                // has at least three elements.
                dgv_result.Rows.Add(msg.Length > 0 ? msg[0] : "", msg.Length > 1 ? msg[1] : "", msg.Length > 2 ? msg[2] : "");
            }
            Msg.Alert("导入完成，有" + result.Count + "条提示，请查看");
        }

        /// <summary>
        /// 另存导入模板
        /// </summary>
        private void ub_template_Click(object sender, EventArgs e)
        {
            // The template lives in the ExcelTemplate folder under the program's startup folder;
            // an empty str_file is rejected below.
            string str_template = Path.Combine(Path.Combine(Application.StartupPath, "ExcelTemplate"), str_file);
            if (str_file == "" || !File.Exists(str_template))
            {
                Msg.Alert("模板文件不存在：" + str_file);
                return;
            }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = str_file;
                // The default name and filter reuse the template's extension, so the copy keeps
                // its format.
                sfd.Filter = "Excel文件|*" + Path.GetExtension(str_file);
                // Overwrite is true so a file the user chose to replace in the save dialog is
                // replaced.
                if (sfd.ShowDialog() == DialogResult.OK)
                    File.Copy(str_template, sfd.FileName, true);
            }
        }
    }
}
