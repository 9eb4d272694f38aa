/*
 * Reads chart settings for report 1841 from SYS_REPORT_PARAMSCHART and applies them to chart_test,
 * then fills the chart from the report's stored query. The two button handlers share state through
 * the two fields below: the first handler fills them and the second reads them. Settings whose
 * attribute row is absent keep whatever value the designer or an earlier click left behind.
 */
using System;
using System.Windows.Forms;
using melmeLix.UI.WinForm.SystemForm;
using Infragistics.Win;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared;
using ZenviVex.DEncrypt;
using ServiceLib;
using Infragistics.UltraChart.Shared.Styles;
using System.Data;
using System.Drawing;

namespace melmeLix.UI.WinForm.TestForm
{
    public partial class Form2 : FormMaster
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds the CB_SQL text as read from SYS_REPORT; it stays empty until ultraButton3_Click
        /// succeeds, and it is passed to DESEncrypt.Decrypt before it is run.
        /// </summary>
        private string str_querysql = string.Empty;
        /// <summary>
        /// Changed only when a COLUMNTITLE row is read, so a report without that row keeps the
        /// previous value (false at start).
        /// </summary>
        private bool bool_columnTitle = false;

        //初始化图形
        private void ultraButton3_Click(object sender, EventArgs e)
        {

            //设置图形属性
            //图形属性表
            int i_idreport = 1841;
            string strsql = string.Format("SELECT VC_ATTR,VC_VALUE FROM SYS_REPORT_PARAMSCHART WHERE I_ID_REPORT = {0}", i_idreport);
            // Each row is an attribute/value pair; Tables[0] assumes the query returns at least
            // one table, even if it has zero rows.
            DataTable dt_chartparams = serviceDbHelper.Query(strsql).Tables[0];
            strsql = string.Format("SELECT CB_SQL FROM SYS_REPORT WHERE ID = {0}", i_idreport);
            // ultraButton4_Click decrypts and runs this stored query, and runs this handler first
            // when the query has not been loaded yet.
            str_querysql = serviceDbHelper.GetSingle(strsql).ToString();
            //遍历
            for (int i = 0; i < dt_chartparams.Rows.Count; i++)
            {
                // Values are compared as exact, case-sensitive strings, so "linechart" does not
                // match "LineChart".
                string attr = dt_chartparams.Rows[i]["VC_ATTR"].ToString();
                string value = dt_chartparams.Rows[i]["VC_VALUE"].ToString();
                if (attr == "CHARTTYPE")
                {
                    ChartType type;
                    // Only these six names are recognised; any other text, including empty, falls
                    // through to ColumnChart.
                    if (value == "PieChart")
                    {
                        type = ChartType.PieChart;
                    }
                    else if (value == "PieChart3D")
                    {
                        type = ChartType.PieChart3D;
                    }
                    else if (value == "ColumnChart")
                    {
                        type = ChartType.ColumnChart;
                    }
                    else if (value == "ColumnChart3D")
                    {
                        type = ChartType.ColumnChart3D;
                    }
                    else if (value == "LineChart")
                    {
                        type = ChartType.LineChart;
                    }
                    else if (value == "LineChart3D")
                    {
                        type = ChartType.LineChart3D;
                    }
                    else
                    {
                        type = ChartType.ColumnChart;
                    }

                    //设置图形样式
                    this.chart_test.ChartType = type;
                }
                else if (attr == "COLUMNTITLE")
                {
                    // Exactly "1" turns the per-cell labels on; any other value turns them off.
                    bool_columnTitle = (value == "1");
                }
                else if (attr == "TOPTITLE")
                {
                    this.chart_test.TitleTop.Text = value;
                }
                else if (attr == "TOPTITLEALIGN")
                {
                    // Anything other than "Center" or "Far", including empty, gives Near; the
                    // bottom-title branch uses the same rule.
                    if (value == "Center")
                    {
                        this.chart_test.TitleTop.HorizontalAlign = StringAlignment.Center;
                    }
                    else if (value == "Far")
                    {
                        this.chart_test.TitleTop.HorizontalAlign = StringAlignment.Far;
                    }
                    else
                    {
                        this.chart_test.TitleTop.HorizontalAlign = StringAlignment.Near;
                    }
                }
                else if (attr == "BOTTOMTITLE")
                {
                    this.chart_test.TitleBottom.Text = value;
                }
                else if (attr == "BOTTOMTITLEALIGN")
                {
                    if (value == "Center")
                    {
                        this.chart_test.TitleBottom.HorizontalAlign = StringAlignment.Center;
                    }
                    else if (value == "Far")
                    {
                        this.chart_test.TitleBottom.HorizontalAlign = StringAlignment.Far;
                    }
                    else
                    {
                        this.chart_test.TitleBottom.HorizontalAlign = StringAlignment.Near;
                    }
                }
                else if (attr == "DEFAULTTEXT")
                {
                    this.chart_test.EmptyChartText = value;
                }
                else if (attr == "SIGNICON")
                {
                    // Same "1" rule as COLUMNTITLE: any other value hides the legend.
                    this.chart_test.Legend.Visible = (value == "1");
                }
                else if (attr == "ICONPER")
                {
                    // int.Parse throws FormatException on empty or non-numeric text, which stops
                    // the loop and leaves any later attributes unapplied.
                    this.chart_test.Legend.SpanPercentage = int.Parse(value);
                }
                else if (attr == "ICONMARGIN")
                {
                    // An unrecognised value leaves the legend location unchanged rather than
                    // resetting it.
                    if (value == "Top")
                    {
                        this.chart_test.Legend.Location = LegendLocation.Top;
                    }
                    else if (value == "Right")
                    {
                        this.chart_test.Legend.Location = LegendLocation.Right;
                    }
                    else if (value == "Bottom")
                    {
                        this.chart_test.Legend.Location = LegendLocation.Bottom;
                    }
                    else if (value == "Left")
                    {
                        this.chart_test.Legend.Location = LegendLocation.Left;
                    }

                }


            }
        }

        //装载数据
        private void ultraButton4_Click(object sender, EventArgs e)
        {
            // An empty query string means the settings have not been loaded yet.
            if (string.IsNullOrEmpty(str_querysql))
            {
                ultraButton3_Click(sender, e);
            }
            // The stored SQL is decrypted before it is run; if the decrypted text is not valid
            // SQL, the Query call that follows fails.
            string c = DESEncrypt.Decrypt(str_querysql);
            DataTable dt = serviceDbHelper.Query(c).Tables[0];
            this.chart_test.DataSource = dt;
            // DataBind hands the new table to the chart; the ChartType chosen earlier decides how
            // its columns are drawn.
            this.chart_test.DataBind();
            if (bool_columnTitle == true)
            {
                // One label is added per cell, so 3 rows × 4 columns adds 12 ChartTextAppearance
                // entries, including one for every non-numeric column in ItemArray.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Rows[i].ItemArray.Length; j++)
                    {
                        ChartTextAppearance chartText = new ChartTextAppearance();
                        chartText.Visible = true;
                        chartText.Column = j;
                        chartText.Row = i;
                        chartText.VerticalAlign = StringAlignment.Far;
                        // Entries are added to ColumnChart.ChartText whatever ChartType is set,
                        // and nothing clears the collection, so each click with the flag on adds a
                        // further full set.
                        this.chart_test.ColumnChart.ChartText.Add(chartText);
                    }
                }
            }
        }
    }
}
