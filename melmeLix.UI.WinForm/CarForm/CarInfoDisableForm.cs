/*
 * Disables a car record in a dialog. The caller fills the public str_ fields, and Load copies them
 * into read-only editors. The option set picks the end period: the latest business-document period
 * ("0") or the latest fee period ("1"). On confirm, ub_ok_Click builds a list of SQL statements
 * and passes them together to ServiceLib.serviceDbHelper.ExecuteSqlTran2; a positive result sets
 * DialogResult.Yes and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.Lib;

namespace melmeLix.UI.WinForm.CarForm
{
    public partial class CarInfoDisableForm : FormMaster
    {
        /// <summary>
        /// These fields must be set before the form loads, because Load reads them only once.
        /// str_bsDate and str_gfDate must parse with Convert.ToDateTime for the OK click to get
        /// past its date comparison.
        /// </summary>
        public string str_carId = "";
        public string str_carNo = "";
        public string str_begin = "";
        public string str_bsDate = "";
        public string str_gfDate = "";
        public string str_disable = "";
        public string str_remark = "";
        public CarInfoDisableForm()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent, so the designer's CheckedIndex =
            // 0 does not raise it.
            this.uos_disable.ValueChanged += new EventHandler(uos_disable_ValueChanged);
        }

        /// <summary>
        /// "0" shows the range from the start period to the business period; any other value uses
        /// the fee period, e.g. "2020-01 到 2020-06".
        /// </summary>
        private void uos_disable_ValueChanged(object sender, EventArgs e)
        {
            if (this.uos_disable.Value.ToString() == "0")
            {
                this.ute_remark.Text = str_begin + " 到 " + str_bsDate;
            }
            else
            {
                this.ute_remark.Text = str_begin + " 到 " + str_gfDate;
            }
        }
        

        private void CarInfoDisableForm_Load(object sender, EventArgs e)
        {
            this.ute_carNo.Text = str_carNo;
            this.ute_begin.Text = str_begin;
            this.ute_bsDate.Text = str_bsDate;
            this.ute_gfDate.Text = str_gfDate;
            // Load sets the remark itself for the default option "0", because ValueChanged has not
            // fired for it.
            if (this.uos_disable.Value.ToString() == "0")
                this.ute_remark.Text = str_begin + " 到 " + str_bsDate;
        }

        /// <summary>
        /// Keeps only ASCII digits, e.g. "12a-3" becomes "123"; null, or a value with no digits,
        /// gives "".
        /// </summary>
        private static string SqlNumber(string value)
        {
            if (value == null) return "";
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c >= '0' && c <= '9') sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. "O'K"
        /// becomes "O''K".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void ub_ok_Click(object sender, EventArgs e)
        {
            List<string> sl_lis_Sql = new List<string>();
            if (MessageBox.Show("确定要【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            if (this.uos_disable.Value.ToString() == "0")
            {
                // Rows are deleted only when the fee period runs past the business period. Periods
                // lose their dashes first ("2020-01" becomes "202001"); C_MONTH is compared as
                // text and N_DATENO as a number.
                if (Convert.ToDateTime(str_gfDate) > Convert.ToDateTime(str_bsDate))
                {
                    //删除最大业务单据期间与最大规费期间之间的规费信息
                    sl_lis_Sql.Add(string.Format(@"DELETE T_BS_GFINFO 
                                                     WHERE I_ID_CAR={0} AND
                                                           I_ID_UNIT={1} AND
                                                           (C_MONTH <'{2}' OR
                                                            C_MONTH >'{3}')",
                                                           SqlNumber(str_carId),LoginInfo.int_loginUnitDeptID,
                                                           SqlText(str_begin.Replace("-", "")),
                                                           SqlText(str_bsDate.Replace("-", ""))));
                    sl_lis_Sql.Add(string.Format(@"DELETE T_BS_DATEEND
                                                     WHERE I_ID_CAR={0} AND
                                                           I_ID_UNIT={1} AND
                                                           (N_DATENO <{2} OR
                                                            N_DATENO >{3})",
                                                           SqlNumber(str_carId), LoginInfo.int_loginUnitDeptID,
                                                           SqlNumber(str_begin.Replace("-", "")),
                                                           SqlNumber(str_bsDate.Replace("-", ""))));
                }
                // Whether or not rows were deleted, the car is set to state 0 with the business
                // period as its end date.
                sl_lis_Sql.Add(string.Format(" UPDATE T_BS_CARINFO SET I_STATE=0,VC_ENDDATE='{1}' WHERE ID={0}", SqlNumber(str_carId), SqlText(str_bsDate)));
            }
            else
            {
                // Choosing the fee period is refused when it is earlier than the business period;
                // this branch deletes nothing.
                if (Convert.ToDateTime(str_gfDate) < Convert.ToDateTime(str_bsDate))
                {
                    Msg.Alert("【最大业务单据期间】大于【最大规费期间】下不能选择【最大规费期间】作为禁用期间");
                    return;
                }
                sl_lis_Sql.Add(string.Format(" UPDATE T_BS_CARINFO SET I_STATE=0,VC_ENDDATE='{1}' WHERE ID={0}", SqlNumber(str_carId), SqlText(str_gfDate)));
            }
            
            try
            {
                // Only a positive result counts as success; zero leaves the form open, and an
                // exception shows its message.
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(sl_lis_Sql.ToArray()) > 0)
                {
                    Msg.Alert("操作成功");
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败，原因是：" + ex.Message);
            }
            
        }
    }
}
