/*
 * A start page that draws a fixed flow chart of picture-box shortcuts and lists the report pages
 * the logged-in user may open. On load, LoadIcon reads every image from the Images/FlowChart
 * folder under the application base directory and sets the captions. RefreshReportInfo then has
 * LoadReportInfo rebuild the report list on the UI thread. Every shortcut and report label ends in
 * AppGlobal.formmain.OpenModel, which receives a string such as "InOutForm.MoneyForm" or a page
 * URL taken from the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using melmeLix.UI.Class;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.Lib;
namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormFlowChart : FormMaster
    {
        public FormFlowChart()
        {
            InitializeComponent();
         }
        /// <summary>
        /// Images are loaded before the report list is queued, so the chart is filled in even while
        /// the report list is still pending.
        /// </summary>
        private void FormFlowChart_Load(object sender, EventArgs e)
        {
            //加载图片
            LoadIcon();
            //加载工作报告
            RefreshReportInfo();
            this.BackColor = Color.White;
        }
        #region 加载图片
        /// <summary>
        /// Each Image.FromFile call throws if its file is missing, and any shortcut after the
        /// failing line stays blank, so every file named here must ship under Images/FlowChart.
        /// </summary>
        private void LoadIcon()
        {
            panel_report.BackgroundImage = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "reportinfo.jpg"));
            upb_money.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "LabYW16.jpg"));
            upb_gfSet.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgYW18.jpg"));
            upb_carInfo.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "LabYW24.jpg"));
            upb_unit.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "LabYW34.jpg"));
            upb_station.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "LabYW2.jpg"));
            upb_moneyIoType.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "LabYW11.jpg"));
            upb_stationTicket.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "LabBB11.jpg"));
            upb_ticket.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgYW15.jpg"));
            upb_moneyIn.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgYW5.jpg"));
            upb_dateEnd.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "LabYW26.jpg"));
            upb_item.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgYW0.jpg"));
            ul_money.Text = "费用录入";
            ul_gfSet.Text = "规费管理";
            ul_carInfo.Text = "车辆信息";
            ul_unit.Text = "营运单位";
            ul_station.Text = "车站信息";
            ul_moneyIoType.Text = "收支项目";
            ul_stationTicket.Text = "票款信息";
            ul_ticket.Text = "票款录入";
            ul_moneyIn.Text = "其他收入录入";
            ul_dateEnd.Text = "期末处理";
            ul_item.Text = "基础资料";
            // The arrow pictures reuse the same two files: ImgXD5 for the three horizontal
            // connectors (65x25) and ImgXD15 for the two vertical ones (22x65).
            upb_right.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgXD5.jpg"));
            upb_right2.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgXD5.jpg"));
            upb_right3.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgXD5.jpg"));
            upb_top.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgXD15.jpg"));
            upb_top2.Image = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "FlowChart", "ImgXD15.jpg"));
        }
        #endregion

        #region 工作报表

        /// <summary>
        /// Parameterless delegate whose signature matches LoadReportInfo, so that method can be
        /// passed to Control.Invoke.
        /// </summary>
        public delegate void TableLayoutPanelAdd();

        /// <summary>
        /// The work item runs on a thread-pool thread but only calls Invoke, which blocks that
        /// thread while LoadReportInfo runs on the thread that owns tlp_report. The database query
        /// therefore also runs on the UI thread; only its start is put off until after Load
        /// returns.
        /// </summary>
        private void RefreshReportInfo()
        {
            ThreadPool.QueueUserWorkItem(delegate(object state)
            {
                TableLayoutPanelAdd m_TableLayoutPanelAdd = new TableLayoutPanelAdd(LoadReportInfo);
                this.tlp_report.Invoke(m_TableLayoutPanelAdd);
            });
        }

        /// <summary>
        /// Rebuilds tlp_report from scratch on each call, so calling it again does not leave
        /// duplicate rows.
        /// </summary>
        public void LoadReportInfo()
        {
            // Row and column counts are reset to zero along with their styles, so RowCount matches
            // RowStyles.Count as rows are added below. The single AutoSize column replaces the
            // 100% column set in the designer.
            this.tlp_report.RowStyles.Clear();
            this.tlp_report.RowCount = 0;
            this.tlp_report.ColumnStyles.Clear();
            this.tlp_report.ColumnCount = 0;
            this.tlp_report.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tlp_report.Controls.Clear();
            // Selects active pages (C_STATE = 1) whose URL contains '?' and that have a right
            // granted to a role the user holds in the current login unit. They are ordered by
            // parent, then display index. Rows whose URL is NULL fail the INSTR test, so each Tag
            // set below holds a string.
            string sql = string.Format(@"SELECT A.VC_PAGENAME,
                                                    A.VC_PAGEURL
                                               FROM SYS_PAGEINFO A 
                                              WHERE EXISTS(SELECT 1
                                                            FROM  SYS_UNITUSER B INNER JOIN SYS_PAGERIGHT C ON B.I_ROLEID = C.I_ROLEID
                                                            WHERE B.I_USERID = {0} AND 
                                                                  B.I_UNITID = {1} AND 
                                                                  C.I_PAGEID = A.ID) AND
                                                    A.C_STATE = 1 and
                                                    INSTR(A.VC_PAGEURL,'?')>0
                                           ORDER BY A.I_PARENTID,A.I_SHOWINDEX", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
            byte[] bytes = ServiceLib.serviceDbHelper.QueryByte(sql);
            DataTable dtReport = ServiceLib.ConvertByteToDt(bytes);
            // If the query returns no rows, the loop is skipped and the panel stays empty after
            // the clear above.
            int rowIndex = 0;
            #region 工作报表

            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                Infragistics.Win.Misc.UltraLabel m_ulreport = new Infragistics.Win.Misc.UltraLabel();
                m_ulreport.AutoSize = true;
                m_ulreport.Name = "link_report_content_" + i.ToString();
                m_ulreport.Margin = new System.Windows.Forms.Padding(5, 5, 3, 3);
                // Tab indexes start at 113, after the designer's controls. For three rows the
                // labels get 113, 114 and 115.
                m_ulreport.TabIndex = 113 + i;
                m_ulreport.Cursor = Cursors.Hand;
                m_ulreport.Appearance.FontData.Name = "宋体";
                m_ulreport.Appearance.FontData.SizeInPoints = 10F;
                DataRow dr = dtReport.Rows[i];
                // The page URL is kept in Tag so that label_Click can open it without another
                // lookup.
                m_ulreport.Tag = dr["VC_PAGEURL"];
                m_ulreport.Text = dr["VC_PAGENAME"].ToString();
                m_ulreport.WrapText = true; 
                m_ulreport.Click += new System.EventHandler(label_Click);
                // RowStyles.Add returns the new style's index, so each label goes into a fresh
                // 40-pixel row. For three results the labels fill rows 0, 1 and 2 of the single
                // column.
                rowIndex = this.tlp_report.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
                this.tlp_report.RowCount += 1;  
                this.tlp_report.Controls.Add(m_ulreport, 0, rowIndex);
            }
            #endregion
            this.tlp_report.Refresh();
        }

        /// <summary>
        /// Shared handler for every generated report label. It passes the stored VC_PAGEURL to
        /// OpenModel.
        /// </summary>
        private void label_Click(object sender, System.EventArgs e)
        {
            string linkURL = (sender as Infragistics.Win.Misc.UltraLabel).Tag.ToString();
            AppGlobal.formmain.OpenModel(linkURL);
        }
        #endregion
        #region 跳转
        #region 费用录入
        /// <summary>
        /// Each shortcut handler passes a fixed "Folder.FormName" string to OpenModel. Renaming or
        /// moving the target form breaks the shortcut without a compile error.
        /// </summary>
        private void upb_money_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("InOutForm.MoneyForm");

        }
        #endregion
        #region 规费管理
        private void upb_gfSet_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("CarForm.GuiFeiForm");
        }
        #endregion
        #region 车辆信息
        private void upb_carInfo_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("CarForm.OBLETROCarInfoForm");
        }
        #endregion
        #region 营运单位
        private void upb_unit_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("CarForm.ComeGoUnitForm");

        }

        #endregion

        #region 车站信息
        private void upb_station_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("StationForm.StationInfoForm");
        }

        #endregion

        #region 收支项目
        private void upb_moneyIoType_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("InOutForm.InOutTypeForm");
        }

        #endregion

        #region 票款信息
        private void upb_stationTicket_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("StationForm.StationTicketForm");
        }

        #endregion

        #region 票款录入
        private void upb_ticket_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("InOutForm.TicketForm");
        }

        #endregion

        #region 其他收入录入
        private void upb_moneyIn_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("InOutForm.MoneyInForm");
        }

        #endregion

        #region 期末处理
        /// <summary>
        /// This handler is attached to the upb_dateEnd picture box.
        /// </summary>
        private void upb_accountDate_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("BaseInfoForm.FormDateEnd");
        }

        #endregion

        #region 设置本月月日
        /// <summary>
        /// Opens the form used to set the user account date.
        /// </summary>
        private void upb_userAccount_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("BaseInfoForm.FormsetUserAccountDate");
        }

        #endregion

        #region 基础资料
        /// <summary>
        /// Handler for the upb_item picture box, whose caption is set in LoadIcon.
        /// </summary>
        private void upb_item_Click(object sender, EventArgs e)
        {
            AppGlobal.formmain.OpenModel("BaseInfoForm.FormItemInfo");
        }

        #endregion
        #endregion 
    }
}
