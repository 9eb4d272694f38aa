/*
 * Prints the chosen bills one page each, showing the bill's header fields and then its detail
 * lines, either in a print preview or on a printer the user picks. The caller sets str_billTypeNo
 * and str_id before either button is clicked. Each click runs CreateDocument, which calls
 * BillTable to pick the main table, detail query and detail columns, loads the bills and their
 * details into dt_bill and dt_detail, and returns a PrintDocument. That document's PrintPage
 * handler calls PrintBill once per page; PrintBill draws the bill at i_page and then advances
 * i_page. BeginPrint sets i_page back to 0, so every preview or print run starts at the first
 * bill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace melmeLix.UI.WinForm.SystemForm
{
    /// <summary>
    /// 选择打印模板并打印单据：str_billTypeNo 为单据类型（MONEY 费用、MONEYIN 其他收入、TICKET 票款），
    /// str_id 为单据 ID（逗号分隔，末尾可带逗号）；每张单据一页：单据编号、日期、车辆、单位和人员、合计，及其明细
    /// （字段和标题取自各单据的列表与编辑界面）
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

        /// <summary>
        /// Filled by CreateDocument and read by PrintBill. dt_bill holds one row per bill found, in
        /// ascending ID order, and dt_detail holds the detail lines of all those bills together.
        /// </summary>
        private DataTable dt_bill;
        private DataTable dt_detail;
        /// <summary>
        /// Pairs of a column name and its printed caption, printed in array order. billCols is set
        /// in CreateDocument, and detailCols is set as a side effect of BillTable.
        /// </summary>
        private string[,] billCols;
        private string[,] detailCols;
        /// <summary>
        /// Zero-based index into dt_bill of the bill to draw on the next page.
        /// </summary>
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

        /// <summary>单据类型对应的表、名称、编号标题和明细（查询取自单据编辑界面的明细表格，列标题取自单据列表的明细）</summary>
        private void BillTable(out string str_tableName, out string str_billName, out string str_noCaption, out string str_sqlDetail)
        {
            // ToUpper makes the match ignore case, so "ticket" prints like "TICKET". Any other
            // value, including "MONEY" or an empty string, falls to the default branch and prints
            // an expense bill.
            switch (str_billTypeNo.ToUpper())
            {
                case "MONEYIN":
                    str_tableName = "T_BS_MONEYIN";
                    str_billName = "其他收入单";
                    str_noCaption = "单据编号";
                    // The inner join with the I_IOTYPE = 1 condition leaves out any detail line
                    // whose type row is missing or has another I_IOTYPE, so such lines are not
                    // printed.
                    str_sqlDetail = @"SELECT A.I_ID_MAIN,
                                             B.NVC_NAME,
                                             A.N_MONEY,
                                             A.NVC_REMARK
                                        FROM T_BS_MONEYINDETAIL A INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_MONEY = B.ID AND B.I_IOTYPE = 1";
                    // Every name in detailCols must be a column of this query's result, because
                    // PrintBill reads detail[name] for each entry, and the DataRow indexer throws
                    // for an unknown column.
                    detailCols = new string[,] { { "NVC_NAME", "收入名称" }, { "N_MONEY", "金额" }, { "NVC_REMARK", "备注" } };
                    break;
                case "TICKET":
                    str_tableName = "T_BS_TICKETS";
                    str_billName = "票款单";
                    str_noCaption = "票款编号";
                    // Both joined names are aliased so that the station name and the ticket name
                    // stay two separate columns.
                    str_sqlDetail = @"SELECT A.I_ID_MAIN,
                                             B.NVC_NAME AS NVC_CZNAME,
                                             D.NVC_NAME AS NVC_PKNAME,
                                             A.N_MONEY,
                                             A.N_MONEYSX,
                                             A.NVC_REMARK
                                        FROM T_BS_TICKETSDETAIL A INNER JOIN T_BS_STATION B ON A.I_ID_STATION = B.ID
                                                                  INNER JOIN T_BS_STATIONTICKET C ON A.I_ID_MONEY = C.ID
                                                                  INNER JOIN T_BS_MONEYIOTYPE D ON C.I_ID_IOMONEY = D.ID AND D.I_IOTYPE = 1";
                    detailCols = new string[,] { { "NVC_CZNAME", "车站名称" }, { "NVC_PKNAME", "票款名称" }, { "N_MONEY", "金额" }, { "N_MONEYSX", "手续费" }, { "NVC_REMARK", "备注" } };
                    break;
                default:
                    str_tableName = "T_BS_MONEY";
                    str_billName = "费用单";
                    str_noCaption = "单据编号";
                    // The LEFT JOIN keeps lines that have no matching auxiliary row. Their
                    // NVC_FZNAME is DBNull, which CellText prints as empty text.
                    str_sqlDetail = @"SELECT A.I_ID_MAIN,
                                             B.NVC_NAME AS NVC_FYNAME,
                                             D.NVC_NAME AS NVC_FZNAME,
                                             A.N_MONEY,
                                             A.NVC_REMARK
                                        FROM T_BS_MONEYDETAIL A INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_MONEY = B.ID
                                                                 LEFT JOIN T_BS_MONEYIOFZINFO D ON A.I_ID_FZ=D.ID";
                    detailCols = new string[,] { { "NVC_FYNAME", "费用名称" }, { "NVC_FZNAME", "辅助" }, { "N_MONEY", "金额" }, { "NVC_REMARK", "备注" } };
                    break;
            }
        }

        /// <summary>
        /// 生成打印文档（没有单据时返回 null）
        /// </summary>
        private PrintDocument CreateDocument()
        {
            string str_tableName, str_billName, str_noCaption, str_sqlDetail;
            BillTable(out str_tableName, out str_billName, out str_noCaption, out str_sqlDetail);
            // Empty entries are removed and each remaining entry is trimmed, so "12, 15," gives
            // the values 12 and 15. An entry that is not a whole number makes Convert.ToInt64
            // throw here.
            object[] ids = str_id.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => (object)Convert.ToInt64(s.Trim())).ToArray();
            // With no ids there is nothing to query, so no document is created and both click
            // handlers return without opening a dialog.
            if (ids.Length == 0)
            {
                Msg.Alert("请选择要打印的单据");
                return null;
            }
            // Builds one numbered placeholder per id, in the same order as the ids array; for two
            // ids this gives "@p0,@p1".
            string str_pars = string.Join(",", Enumerable.Range(0, ids.Length).Select(i => "@p" + i).ToArray());
            // Only the ticket table gets the N_MONEYSX column added to the bill query below.
            bool b_ticket = str_tableName == "T_BS_TICKETS";
            // Each bill row is joined by ID with the table whose name is the main table's name
            // plus "2", which supplies the plate number, driver and remark. Because of the inner
            // join on the car table, a bill with no matching car row is left out, which gives
            // fewer pages than ids. Pages follow ascending ID, not the order of the ids in str_id.
            dt_bill = ServiceLib.serviceDbHelper.Query(@"SELECT A.ID,
                                          A.VC_NO,
                                          A.DT_BS,
                                          C.VC_NO AS VC_CARNO,
                                          B.NVC_CARNO,
                                          B.NVC_DRIVER,
                                          A.N_MONEYALL," + (b_ticket ? @"
                                          A.N_MONEYSX," : "") + @"
                                          B.NVC_REMARK,
                                          G.VC_UNITNAME,
                                          D.VC_USERNAME,
                                          F.VC_USERNAME AS VC_CHECKNAME
                                     FROM " + str_tableName + " A INNER JOIN " + str_tableName + @"2 B ON A.ID = B.ID
                                                       INNER JOIN T_BS_CARINFO C ON A.I_ID_CAR = C.ID
                                                        LEFT JOIN SYS_USERINFO D ON A.I_ID_USER = D.ID
                                                        LEFT JOIN SYS_USERINFO F ON A.I_ID_CHECKER=F.ID
                                                        LEFT JOIN SYS_UNITINFO G ON A.I_ID_UNIT = G.ID
                                    WHERE A.ID IN (" + str_pars + ") ORDER BY A.ID", ids).Tables[0];
            // The same id values are passed again to filter details by their bill's ID. Detail
            // lines are ordered by their own ID.
            dt_detail = ServiceLib.serviceDbHelper.Query(str_sqlDetail + " WHERE A.I_ID_MAIN IN (" + str_pars + ") ORDER BY A.ID", ids).Tables[0];
            // N_MONEYSX is listed for every bill type, but PrintBill skips any column that dt_bill
            // lacks, so the fee line appears only on ticket bills.
            billCols = new string[,] { { "VC_NO", str_noCaption }, { "DT_BS", "业务日期" }, { "VC_CARNO", "车号" }, { "NVC_CARNO", "车牌号" }, { "NVC_DRIVER", "驾驶员" },
                { "VC_UNITNAME", "录入单位" }, { "VC_USERNAME", "录入人" }, { "VC_CHECKNAME", "审核人" }, { "N_MONEYALL", "金额合计" }, { "N_MONEYSX", "手续费" }, { "NVC_REMARK", "备注信息" } };

            PrintDocument doc = new PrintDocument();
            doc.DocumentName = str_billName;
            // Without this reset, a second run of the same document would start at the index where
            // the last run stopped.
            doc.BeginPrint += delegate { i_page = 0; };
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e) { PrintBill(e, str_billName); };
            return doc;
        }

        /// <summary>单元格的显示值：日期取日，金额两位小数</summary>
        private static string CellText(object value)
        {
            // A date prints without its time part, and a decimal prints with group separators and
            // two decimals in the current culture. For example, 1234.5m prints as "1,234.50" under
            // a culture that uses commas and points.
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd");
            if (value is decimal)
                return ((decimal)value).ToString("N2");
            // DBNull gives an empty string here.
            return value.ToString();
        }

        /// <summary>
        /// 打印第 i_page 张单据：单据各项（单据没有的项不打），再是明细表（列标题一行，每条明细一行）
        /// </summary>
        private void PrintBill(PrintPageEventArgs e, string str_billName)
        {
            // If no bill matched, the page is left blank and printing stops.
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
                // Line height is the font height plus 4 units of spacing, and the same value is
                // used for header lines and detail lines.
                float f_line = font.GetHeight(e.Graphics) + 4;
                SizeF size = e.Graphics.MeasureString(str_billName, font_title);
                // The title is centred within the margins: with a margin width of 650 and a title
                // width of 150, it starts 250 units right of the left margin.
                e.Graphics.DrawString(str_billName, font_title, Brushes.Black, x + (e.MarginBounds.Width - size.Width) / 2, y);
                y += size.Height + 10;

                for (int i = 0; i < billCols.GetLength(0); i++)
                {
                    // Header entries whose column the bill query did not return are skipped
                    // without leaving a blank line.
                    if (!dt_bill.Columns.Contains(billCols[i, 0]))
                        continue;
                    e.Graphics.DrawString(billCols[i, 1] + "：" + CellText(row[billCols[i, 0]]), font, Brushes.Black, x, y);
                    y += f_line;
                }

                y += f_line;
                // Both operands are int, so the width is divided as integers. For example, 650
                // divided by 3 columns gives 216 per column.
                float f_width = e.MarginBounds.Width / detailCols.GetLength(0);
                for (int i = 0; i < detailCols.GetLength(0); i++)
                    e.Graphics.DrawString(detailCols[i, 1], font, Brushes.Black, x + i * f_width, y);
                // Picks this bill's lines out of the shared detail table by matching I_ID_MAIN to
                // the bill's ID.
                foreach (DataRow detail in dt_detail.Select("I_ID_MAIN = " + row["ID"]))
                {
                    y += f_line;
                    // Lines that would pass the bottom margin are dropped rather than moved to
                    // another page, so each bill always takes exactly one page.
                    if (y > e.MarginBounds.Bottom)
                        break;
                    for (int i = 0; i < detailCols.GetLength(0); i++)
                        e.Graphics.DrawString(CellText(detail[detailCols[i, 0]]), font, Brushes.Black, x + i * f_width, y);
                }
            }
            i_page++;
            // Asks for another page until every row of dt_bill has been drawn.
            e.HasMorePages = i_page < dt_bill.Rows.Count;
        }

        private void ub_preview_Click(object sender, EventArgs e)
        {
            PrintDocument doc = CreateDocument();
            if (doc == null)
                return;
            // A printer error while previewing is shown as a message, and the form stays open.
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
                    // Cancelling the printer dialog returns without printing and keeps this form
                    // open.
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;
                }
                // The printer picked in the dialog is kept in the document's printer settings, so
                // the document prints to that printer after the dialog is disposed.
                doc.Print();
            }
            catch (InvalidPrinterException ex)
            {
                Msg.Alert(ex.Message);
                return;
            }
            // Only a print that completed closes the form with OK; after a preview the form stays
            // open.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
