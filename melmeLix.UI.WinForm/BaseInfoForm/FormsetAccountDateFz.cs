/*
 * Dialog that closes the books on one accounting period and sets the end of the next. The caller
 * must set dataCells to a grid row's cells with DT_ENDDATE, ID and VC_MONTH before the form loads.
 * Load derives a read-only next start and a default next end from DT_ENDDATE. The button checks
 * the range, asks for confirmation and runs PRO_STORE_STOREEND with the period ID and the new end
 * date. An output state of "1" closes with DialogResult.Yes; any other text is shown to the user,
 * while the close button returns DialogResult.No.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.ServiceDbHelper;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 窗体描述：会计期间设置窗体
    /// </summary>
    public partial class FormsetAccountDateFz : FormMaster//基类窗体
    {
        #region 方法变量
        /// <summary>
        /// 会计期间行
        /// </summary>
        public Infragistics.Win.UltraWinGrid.CellsCollection dataCells = null;
        #endregion

        #region 构造函数
        public FormsetAccountDateFz()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormsetAccountDateFz_Load(object sender, EventArgs e)
        {
            // The start is the day after the current period's end and cannot be edited, while the
            // end defaults to one month after that end; AddMonths clamps, so an end on the 31st
            // gives the 30th in a 30-day month.
            date_start.Value = Convert.ToDateTime(dataCells["DT_ENDDATE"].Value.ToString()).AddDays(1);
            date_end.Value = Convert.ToDateTime(dataCells["DT_ENDDATE"].Value.ToString()).AddMonths(1);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }
       
        /// <summary>
        /// 封帐设置
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_fz_Click(object sender, EventArgs e)
        {
            string str_unitid = LoginInfo.int_loginUnitDeptID.ToString(); ;//单位ID
            string id = dataCells["ID"].Value.ToString();
            // The round trip through a "yyyy/MM/dd" string drops any time part of the chosen end
            // before the comparison and the procedure call.
            string str_end = Convert.ToDateTime(date_end.Value).ToString("yyyy/MM/dd");
            if (Convert.ToDateTime(date_start.Value) > Convert.ToDateTime(str_end))
            {
                Msg.Alert("期间开始日期不能大于结束日期");
                return;
            }
            if (MessageBox.Show("确定要财务封帐会计期间【" + dataCells["VC_MONTH"].Value.ToString() + "】吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                try
                {

                    // The status returns in the third parameter, which is read by index after the
                    // call, so the parameter order must be kept.
                    List<OracleParameter> sqlList = new List<OracleParameter>();
                    OracleParameter para1 = new OracleParameter();
                    para1.ParameterName = "VAR_INT_ID_ACCOUNT";
                    para1.OracleType = OracleType.Int32;
                    para1.Direction = ParameterDirection.Input;
                    para1.Value = id;
                    OracleParameter para2 = new OracleParameter();
                    para2.ParameterName = "VAR_VC_ENDDATE";
                    para2.OracleType = OracleType.VarChar;
                    para2.Direction = ParameterDirection.Input;
                    para2.Value = str_end;
                    OracleParameter para3 = new OracleParameter();
                    para3.ParameterName = "VAR_VC_STATE";
                    para3.OracleType = OracleType.VarChar;
                    para3.Size = 100;
                    para3.Direction = ParameterDirection.Output;

                    sqlList.Add(para1);
                    sqlList.Add(para2);
                    sqlList.Add(para3);
                    OracleParameter[] parameters = sqlList.ToArray();
                    System.Data.DataSet Dst = null;
                    parameters = ServiceLib.serviceDbHelper.RunProcedure2("PRO_STORE_STOREEND", "table1", parameters, out Dst);
                    string str = parameters[2].Value.ToString();
                    // Unlike the start dialog, this compares the status exactly without trimming,
                    // so only the bare text "1" counts as success.
                    if (str == "1")
                    {

                         Msg.Alert("”财务封帐”会计期间成功");
                        this.DialogResult = DialogResult.Yes;
                        this.Close();
                    }
                    else
                    {
                        Msg.Alert(str);
                    }
                }
                catch (Exception er)
                {
                    // An exception is shown as a message and the dialog stays open.
                    Msg.Alert(er.Message);
                }
            }
        }
        #endregion
    }
}
