using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace melmeLix.UI.WinForm.SystemForm
{
    /// <summary>
    /// 选择打印模板并打印单据：str_billTypeNo 为单据类型（MONEY 费用、MONEYIN 其他收入、TICKET 票款），
    /// str_id 为单据 ID（逗号分隔，末尾可带逗号）；每张单据一页，列出单据各字段（字段说明取自 USER_COL_COMMENTS，没有说明的以字段名作标题）
    /// </summary>
    public class FormReportChooseTemplate : Form
    {
        /// <summary>单据类型</summary>
        public string str_billTypeNo = "";

        /// <summary>单据 ID，逗号分隔</summary>
        public string str_id = "";

        private ListBox lst_template;
        private Button ub_preview;
        private Button ub_print;
        private Button ub_cancel;

        private DataTable dt_bill;
        private Dictionary<string, string> dic_caption;
        private int i_page;

        public FormReportChooseTemplate()
        {
            this.lst_template = new ListBox();
            this.ub_preview = new Button();
            this.ub_print = new Button();
            this.ub_cancel = new Button();
            this.SuspendLayout();

            this.lst_template.Location = new Point(12, 12);
            this.lst_template.Name = "lst_template";
            this.lst_template.Size = new Size(260, 124);
            this.lst_template.Items.Add("标准格式（每张单据一页）");
            this.lst_template.SelectedIndex = 0;

            this.ub_preview.Location = new Point(35, 145);
            this.ub_preview.Name = "ub_preview";
            this.ub_preview.Size = new Size(75, 23);
            this.ub_preview.Text = "预览";
            this.ub_preview.Click += new EventHandler(ub_preview_Click);

            this.ub_print.Location = new Point(115, 145);
            this.ub_print.Name = "ub_print";
            this.ub_print.Size = new Size(75, 23);
            this.ub_print.Text = "打印";
            this.ub_print.Click += new EventHandler(ub_print_Click);

            this.ub_cancel.DialogResult = DialogResult.Cancel;
            this.ub_cancel.Location = new Point(195, 145);
            this.ub_cancel.Name = "ub_cancel";
            this.ub_cancel.Size = new Size(75, 23);
            this.ub_cancel.Text = "取消";

            this.CancelButton = this.ub_cancel;
            this.ClientSize = new Size(284, 180);
            this.Controls.AddRange(new Control[] { this.lst_template, this.ub_preview, this.ub_print, this.ub_cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReportChooseTemplate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择打印模板";
            this.ResumeLayout(false);
        }

        /// <summary>单据类型对应的表和名称</summary>
        private void BillTable(out string str_tableName, out string str_billName)
        {
            switch (str_billTypeNo.ToUpper())
            {
                case "MONEYIN":
                    str_tableName = "T_BS_MONEYIN";
                    str_billName = "其他收入单";
                    break;
                case "TICKET":
                    str_tableName = "T_BS_TICKETS";
                    str_billName = "票款单";
                    break;
                default:
                    str_tableName = "T_BS_MONEY";
                    str_billName = "费用单";
                    break;
            }
        }

        /// <summary>
        /// 生成打印文档（没有单据时返回 null）
        /// </summary>
        private PrintDocument CreateDocument()
        {
            string str_tableName, str_billName;
            BillTable(out str_tableName, out str_billName);
            object[] ids = str_id.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => (object)Convert.ToInt64(s.Trim())).ToArray();
            if (ids.Length == 0)
            {
                Msg.Alert("请选择要打印的单据");
                return null;
            }
            string str_pars = string.Join(",", Enumerable.Range(0, ids.Length).Select(i => "@p" + i).ToArray());
            dt_bill = ServiceLib.serviceDbHelper.Query("SELECT * FROM " + str_tableName + " WHERE ID IN (" + str_pars + ") ORDER BY ID", ids).Tables[0];

            dic_caption = new Dictionary<string, string>();
            DataTable dt = ServiceLib.serviceDbHelper.Query("SELECT COLUMN_NAME,COMMENTS FROM USER_COL_COMMENTS WHERE TABLE_NAME = @p0", str_tableName).Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                if (row["COMMENTS"].ToString() != "")
                    dic_caption[row["COLUMN_NAME"].ToString().ToUpper()] = row["COMMENTS"].ToString();
            }

            PrintDocument doc = new PrintDocument();
            doc.DocumentName = str_billName;
            doc.BeginPrint += delegate { i_page = 0; };
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e) { PrintBill(e, str_billName); };
            return doc;
        }

        /// <summary>
        /// 打印第 i_page 张单据
        /// </summary>
        private void PrintBill(PrintPageEventArgs e, string str_billName)
        {
            if (dt_bill.Rows.Count == 0)
            {
                e.HasMorePages = false;
                return;
            }
            DataRow row = dt_bill.Rows[i_page];
            using (Font font_title = new Font(this.Font.FontFamily, 16F, FontStyle.Bold))
            using (Font font = new Font(this.Font.FontFamily, 10F))
            {
                float x = e.MarginBounds.Left;
                float y = e.MarginBounds.Top;
                SizeF size = e.Graphics.MeasureString(str_billName, font_title);
                e.Graphics.DrawString(str_billName, font_title, Brushes.Black, x + (e.MarginBounds.Width - size.Width) / 2, y);
                y += size.Height + 10;

                foreach (DataColumn col in dt_bill.Columns)
                {
                    if (row[col] == DBNull.Value)
                        continue;
                    string str_caption;
                    if (!dic_caption.TryGetValue(col.ColumnName.ToUpper(), out str_caption))
                        str_caption = col.ColumnName;
                    string str_value = row[col] is DateTime ? ((DateTime)row[col]).ToString("yyyy-MM-dd HH:mm") : row[col].ToString();
                    e.Graphics.DrawString(str_caption + "：" + str_value, font, Brushes.Black, x, y);
                    y += font.GetHeight(e.Graphics) + 4;
                    if (y > e.MarginBounds.Bottom)
                        break;
                }
            }
            i_page++;
            e.HasMorePages = i_page < dt_bill.Rows.Count;
        }

        private void ub_preview_Click(object sender, EventArgs e)
        {
            PrintDocument doc = CreateDocument();
            if (doc == null)
                return;
            try
            {
                using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                {
                    dlg.Document = doc;
                    dlg.ShowDialog(this);
                }
            }
            catch (InvalidPrinterException ex)
            {
                Msg.Alert(ex.Message);
            }
        }

        private void ub_print_Click(object sender, EventArgs e)
        {
            PrintDocument doc = CreateDocument();
            if (doc == null)
                return;
            try
            {
                using (PrintDialog dlg = new PrintDialog())
                {
                    dlg.Document = doc;
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;
                }
                doc.Print();
            }
            catch (InvalidPrinterException ex)
            {
                Msg.Alert(ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
