/*
 * Edits one car record in T_BS_CARINFO, or creates a new one when dataCell is null. Callers set
 * str_cztype and dataCell before the form loads. Load fills the combo lists from T_BS_TYPESET, the
 * shared item table and the account dates, fixes strTempId, and copies the edited row into the
 * editors. The certificate tab is built the first time it is opened, under the same strTempId.
 * Save validates the editors, builds one insert or update with SqlMakeHelper, runs it, then links
 * any attachment, logs edits and closes with DialogResult.Yes.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.CustomControl;
using melmeLix.UI.Class;

#endregion

namespace melmeLix.UI.WinForm.CarForm
{
    /// <summary>
    /// 车辆信息编辑
    /// </summary>
    public partial class OBLETROCarInfoFormEdit : FormMaster
    {
        /// <summary>
        /// 全局表
        /// </summary>
        private List<string> list_sql = new List<string>();

        /// <summary>
        /// Maps each certificate key to its picture control. InitFlowPanel fills it once, and
        /// LoadZhengJian reads it. Dictionary.Add throws on a duplicate key, so the panel must
        /// never be built twice.
        /// </summary>
        private Dictionary<string, xyPictureUpload> dicPic = new Dictionary<string, xyPictureUpload>();

        /// <summary>
        /// Load compares this with the exact lowercase "add" to choose how strTempId is set. Any
        /// other value takes the edit path. The value is also upper-cased into every picture
        /// control's StrType.
        /// </summary>
        public string str_cztype = "";
        /// <summary>
        /// Starts as "0". Load replaces it with a newly fetched ID when adding, or with the edited
        /// row's ID. Certificate pictures use it as BillId and as the file-name prefix. Save
        /// inserts a new record under this same ID.
        /// </summary>
        private string strTempId = "0";

        /// <summary>
        /// Cells of the grid row being edited; null means a new record. Load, Save, BindPhoto,
        /// ub_file_Click and ub_useDate_Click all branch on it or read its ID cell.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.CellsCollection dataCell = null;

        #region 构造函数
        public OBLETROCarInfoFormEdit()
        {
            // This call must run first, because the handlers below attach to controls that it
            // creates.
            InitializeComponent();

            //绑定数据
            this.xycomb_unit.QueryEvent += new xyComboxQueryGrid.QueryEventHandler(xycomb_unit_QueryEvent);
            // The certificate tab is filled on demand when it is selected, not in Load.
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(UltraTabControl1_SelectedTabChanged);
            // Leaving the ID-number box refills the read-only birth-date and age boxes.
            this.utxt_driverno.Leave += new EventHandler(utxt_driverno_Leave);
        }
        #endregion

        void UltraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // Builds the panel only for the second tab, and only while the panel is still empty.
            // Returning to the tab later does nothing, so the dictionary keys are never added
            // twice.
            if (e.Tab.Index == 1 && this.flowLayoutPanel1.Controls.Count == 0)
                InitFlowPanel();
        }

        /// <summary>
        /// 初始化流式布局
        /// </summary>
        private void InitFlowPanel()
        {
            // Eight certificate keys. Each key becomes the control's TypeKey and the suffix of its
            // file name, and the switch in LoadZhengJian matches the same strings to set titles. A
            // renamed key must be changed in both places.
            dicPic.Add("dlysz", new xyPictureUpload());
            dicPic.Add("jyxkz", new xyPictureUpload());
            dicPic.Add("clhgz", new xyPictureUpload());
            dicPic.Add("clxsz", new xyPictureUpload());
            dicPic.Add("cszp", new xyPictureUpload());
            dicPic.Add("cldjz1", new xyPictureUpload());
            dicPic.Add("cldjz2", new xyPictureUpload());
            dicPic.Add("cldjz3", new xyPictureUpload());


            // uUrl and uDir name the same UploadFile\T_BS_CARINFO\zhengjian folder that
            // LoadZhengJian reads back through a forward-slash URL.
            string uUrl = ServiceLib.str_servicehost + "/Frame/hx_UploadFile.ashx?action=UploadFile2&webDirName=UploadFile\\T_BS_CARINFO\\zhengjian&serverFileName=";
            string uDir = "UploadFile\\T_BS_CARINFO\\zhengjian";

            foreach (var item in dicPic)
            {
                xyPictureUpload p = item.Value;

                // Every control gets the same point, because FlowLayoutPanel positions its
                // children itself and ignores Location.
                p.Location = new Point(3, 3);
                // The "N" format gives 32 hex digits with no hyphens, so each control gets a
                // distinct Name.
                p.Name = "xyPictureUpload" + Guid.NewGuid().ToString("N");
                p.Size = new Size(275, 167);
                p.UploadDir = uDir;
                p.UploadUrlHost = uUrl;
                // For example, "add" becomes "ADD"; an empty str_cztype gives an empty StrType.
                p.StrType = str_cztype.ToUpper();

                // Adding the control makes Controls.Count nonzero, and that count is what stops
                // UltraTabControl1_SelectedTabChanged from building the panel again.
                this.flowLayoutPanel1.Controls.Add(p);
            }

            //给控件赋值
            LoadZhengJian();
        }

        /// <summary>
        /// 加载证照信息
        /// </summary>
        private void LoadZhengJian()
        {
            // Folder URL that every certificate image and thumbnail below is read from.
            string sDir = ServiceLib.str_servicehost + "/UploadFile/T_BS_CARINFO/zhengjian/";
            foreach (var item in dicPic)
            {
                xyPictureUploadData data = new xyPictureUploadData();

                // On add, this is the ID fetched in Load before any row exists, so pictures
                // uploaded now share the ID that Save will insert.
                data.BillId = strTempId;

                // Sets a display title for each known key. A key not listed here leaves Title
                // unset.
                switch (item.Key)
                {
                    case "dlysz":
                        data.Title = "道路运输证";
                        break;
                    case "jyxkz":
                        data.Title = "经营许可证";
                        break;
                    case "clhgz":
                        data.Title = "车辆合格证";
                        break;
                    case "clxsz":
                        data.Title = "车辆行驶证";
                        break;
                    case "cszp":
                        data.Title = "车身照片";
                        break;
                    case "cldjz1":
                        data.Title = "车辆登记证1";
                        break;
                    case "cldjz2":
                        data.Title = "车辆登记证2";
                        break;
                    case "cldjz3":
                        data.Title = "车辆登记证3";
                        break;
                }

                data.TypeKey = item.Key;

                // With strTempId "125" and key "cszp", this gives .../zhengjian/125_cszp.jpg, and
                // the thumbnail becomes .../zhengjian/small125_cszp.jpg.
                data.FileName = sDir + string.Format("{0}_{1}.jpg", strTempId, item.Key);
                data.SmallFileName = sDir + string.Format("small{0}_{1}.jpg", strTempId, item.Key);

                // Hands the descriptor to the picture control that belongs to this key.
                item.Value.SetData(data);
            }
        }

        /// <summary>
        /// 计算年龄（周岁）
        /// </summary>
        /// <param name="birthDate"></param>
        /// <returns></returns>
        public static int CalculateAgeCorrect(DateTime birthDate)
        {

            // Reads the local clock, so the result depends on the machine's date.
            DateTime now = DateTime.Now;

            // Example: the year difference is 34, today's month is 3 and the birth month is 8, so
            // the check below lowers the result to 33. For a February 29 birth, February 28 of a
            // non-leap year still counts as before the birthday, and March 1 counts as after.
            int age = now.Year - birthDate.Year;

            // 若当前日期早于本年度生日，说明还未到生日，年龄减去1 

            if (now.Month < birthDate.Month || (now.Month == birthDate.Month && now.Day < birthDate.Day)) age--;
            // A birth date later than today gives zero or a negative value.
            return age;
        }

        private void uce_photo_ValueChanged(object sender, EventArgs e)
        {

        }
        #region 方法

        /// <summary>
        /// 界面加载事件
        /// </summary>
        private void OBLETROCarInfoFormEdit_Load(object sender, EventArgs e)
        {

            //加载分类设置
            DataTable dtTmp = ServiceLib.serviceDbHelper.Query(@"SELECT A.ID, A.VC_NO, A.VC_NAME,A.I_ID_UNIT,A.I_TYPE,A.I_STATE
                                 FROM T_BS_TYPESET A").Tables[0];



            //统计分类
            ControlCreator.CreateComboEditor(dtTmp, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1",LoginInfo.str_uurall), "VC_NAME", "ID","",comb_tjfl);
            // Each combo receives the same table with a different filter: I_TYPE 0 feeds
            // comb_tjfl, 1 feeds comb_hsfl and 2 feeds comb_xlfl. Every filter is limited to
            // active rows of the units in LoginInfo.str_uurall.
            ControlCreator.CreateComboEditor(dtTmp, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=1 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_hsfl);
            ControlCreator.CreateComboEditor(dtTmp, string.Format("I_ID_UNIT IN ({0}) AND I_TYPE=2 AND I_STATE=1", LoginInfo.str_uurall), "VC_NAME", "ID", "", comb_xlfl);

            // Fetches the row flagged I_DEFAULT=1 for each type, used as that combo's initial
            // selection.
            Object objTjfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=0 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));
            Object objHsfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=1 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));
            Object objXlfl = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT A.ID  FROM T_BS_TYPESET A WHERE A.I_ID_UNIT IN ({0}) AND I_TYPE=2 AND I_STATE=1 AND I_DEFAULT=1", LoginInfo.str_uurall));

            // A null result means no default row exists, so the combo keeps no selection. For an
            // edited record, these defaults are replaced near the end of Load.
            if (objTjfl != null) this.comb_tjfl.Value = objTjfl.ToString();
            if (objHsfl != null) this.comb_hsfl.Value = objHsfl.ToString();
            if (objXlfl != null) this.comb_xlfl.Value = objXlfl.ToString();

            // The ID is fetched before anything is saved, so the certificate tab can upload files
            // under it while the record is still new.
            if (str_cztype == "add")
            {
                strTempId = PublicFunction.GetNextID("T_BS_CARINFO");
            }
            else
            {
                // When editing, the row's own ID is used; "0" if no row was given.
                strTempId = dataCell == null ? "0" : dataCell["ID"].Value.ToString();
            }

            //加载车型
            this.BindCombCX();
            //加载车辆类型
            this.BindCombType();
            //加载税率标准
            this.BindCombRate();
            //加载营运单位
            this.BindCombUnit();
            //加载证照编辑框
            this.BindPhoto();
            //绑定启用期间
            this.BindUseDate();

            //税费公式默认为0
            this.uce_sfgs.Value = 0;
            //如果编辑记录不为空
            if (dataCell != null)
            {
                // If no accounting period is set, only an alert is shown. The editors keep their
                // defaults, but dataCell is still set, so Save still takes the update path.
                if (!PublicFunc.IsUserAccountDate())
                {
                    Msg.Alert("会计期间未设置");
                }
                else
                {
                    //获取会计月
                    Object obj = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT MAX(ID) FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0} AND VC_MONTH='{1}'", LoginInfo.int_loginUnitDeptID, dataCell["VC_BEGINDATE"].Value));


                    // Copies the row into the editors. This runs after the Bind* calls above
                    // because combo values can only match items that have already been loaded.
                    this.utxt_no.Value = this.dataCell["VC_NO"].Value;//编号
                    this.xycomb_cx.Value = this.dataCell["I_ID_CX"].Value;//车型主键
                    // Gives both the key and the display name, so the unit name shows without
                    // querying the unit list.
                    this.xycomb_unit.SetData(this.dataCell["I_ID_CGUNIT"].Value, this.dataCell["VC_CGUNIT"].Value.ToString());//营运单位
                    this.utxt_carno.Value = this.dataCell["NVC_CARNO"].Value;//车牌号
                    this.uos_type.Value = this.dataCell["I_OUT"].Value;//内外部车
                    // The tree combo likewise receives both its key and its display text.
                    this.xytree_carType.SetData(this.dataCell["I_ID_TYPE"].Value, this.dataCell["NVC_NAME"].Value.ToString());//车辆类型

                    // Set through Text, not Value, because Save reads xycomb_rate.Text and parses
                    // it as a number.
                    this.xycomb_rate.Text = this.dataCell["N_RATE"].Value.ToString();//税率标准
                    this.utxt_driver.Value = this.dataCell["NVC_DRIVER"].Value.ToString();//车主姓名
                    this.uos_sex.Value = this.dataCell["I_SEX"].Value.ToString(); ;//性别
                    this.utxt_driverno.Value = this.dataCell["VC_CERTNO"].Value;//身份证号
                    this.utxt_age.Value = this.dataCell["I_AGE"].Value;//年龄
                    this.utxt_birth.Value = this.dataCell["DT_BIRTH"].Value;//出生日期
                    this.utxt_addr.Value = this.dataCell["NVC_ADDRESS"].Value;//家庭地址
                    this.utxt_family.Value = this.dataCell["NVC_HOME"].Value;//家庭背景
                    this.utxt_hjszd.Value = this.dataCell["NVC_HJSZD"].Value;//户籍所在地
                    this.utxt_bankno.Value = this.dataCell["VC_BANKNO"].Value;//银行账号
                    this.utxt_phone.Value = this.dataCell["VC_PHONE"].Value;//电话号码
                    this.utxt_remark.Value = this.dataCell["NVC_REMARK"].Value;//备注

                    // Loads previews for the attachment ID stored in I_ID_FJ.
                    Img(this.dataCell["I_ID_FJ"].Value.ToString());
                    // obj is the highest T_BASE_ACCOUNTDATE ID whose VC_MONTH equals the stored
                    // VC_BEGINDATE text, mapping the saved month back to a combo item.
                    this.uce_useDate.Value = obj;

                    // Replaces the formula default of 0 set above with the stored formula and
                    // quota.
                    this.uce_de.Value = this.dataCell["N_SFDE"].Value;
                    this.uce_sfgs.Value = this.dataCell["I_SFGS"].Value;

                    // Stored classification IDs replace the unit defaults chosen at the top of
                    // Load.
                    comb_tjfl.Value = this.dataCell["I_ID_CTYPE"].Value;
                    comb_xlfl.Value = this.dataCell["I_ID_LTYPE"].Value;
                    comb_hsfl.Value = this.dataCell["I_ID_ATYPE"].Value;
                }
            }
            else
            {
                // New records get no attachment or use-period access, since both of those handlers
                // read dataCell["ID"].
                this.ub_file.Enabled = false;
                this.ub_useDate.Enabled = false;
            }
        }

        /// <summary>
        /// 加载启用期间
        /// </summary>
        private void BindUseDate()
        {
            // Without an accounting period, the use-period combo is left with no items, and Save
            // then rejects the empty period.
            if (!PublicFunc.IsUserAccountDate())
            {
            }
            else
            {
                // The account-date ID this user has chosen for the current unit, if one exists.
                Object o = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId,LoginInfo.int_loginUnitDeptID));

                // All months of the login unit, in VC_MONTH order; the combo shows the month and
                // stores the ID.
                DataTable dtTmp = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(string.Format("SELECT ID,VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0} ORDER BY VC_MONTH", LoginInfo.int_loginUnitDeptID)));

                ControlCreator.CreateComboEditor(dtTmp, "VC_MONTH", "ID", null, this.uce_useDate);

                // Falls back to "0" when the user has no stored account date.
                this.uce_useDate.Value = o == null ? "0" : o;

            }
        }

        /// <summary>
        /// 加载附件
        /// </summary>
        /// <param name="str_fjId"></param>
        private void Img(string str_fjId)
        {

            // Reads the attachment row whose ID is given.
            string str_sql = string.Format(@"SELECT NVC_FILENAME,NVC_USER FROM T_BS_ATTACHINFO WHERE ID ={0}", str_fjId);
            DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // NVC_USER is split at "/": for "abc/x.JPG", fileType is "abc" and fileName is
                // "x.JPG". A value with no "/" makes index 1 throw IndexOutOfRangeException.
                string fileType = dt.Rows[i]["NVC_USER"].ToString().Split('/')[0];
                string fileName = dt.Rows[i]["NVC_USER"].ToString().Split('/')[1];

                string filePath = "";
                // Chooses a preview path: the server thumbnail for images, toolbar icons for doc,
                // ppt and xls, and a fallback icon for anything else. Extensions are compared in
                // lower case, so "docx" gets the fallback icon.
                if (IsImage(fileName))
                {
                    filePath = ServiceLib.str_servicehost + "/UploadFile/T_BS_CARINFO/" + fileType + "/small" + fileName;
                }
                else if (fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower() == "doc")
                {
                    filePath = AppInfo.str_AppPathToolBar + "doc.png";
                }
                else if (fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower() == "ppt")
                {
                    filePath = AppInfo.str_AppPathToolBar + "ppt.png";
                }
                else if (fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower() == "xls")
                {
                    filePath = AppInfo.str_AppPathToolBar + "Excel.png";
                }
                else
                {
                    filePath = AppInfo.str_AppPathToolBar + "不是图片格式.png";
                }
                // Only PDF attachments produce a control. It gets the full server URL built from
                // NVC_USER and is added to panel1.
                if (fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower() == "pdf")
                {
                    xyPdfSmall pdf = new xyPdfSmall();
                    pdf.str_Url = ServiceLib.str_servicehost + "/UploadFile/T_BS_CARINFO/" + dt.Rows[i]["NVC_USER"].ToString();
                    pdf.str_DocName = dt.Rows[i]["NVC_FILENAME"].ToString();
                    this.panel1.Controls.Add(pdf);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// 加载证照编辑框
        /// </summary>
        private void BindPhoto()
        {
            if (dataCell != null)
            {
                // Selects the attachments for this record whose type is the T_BS_ATTACHTYPE row
                // for table T_BS_CARINFO and field VC_NO.
                string str_sql = string.Format(@"SELECT ID,
                                                 NVC_FILENAME
                                            FROM T_BS_ATTACHINFO
                                           WHERE I_ID_TYPE=(SELECT ID FROM T_BS_ATTACHTYPE WHERE VC_TABLENO='T_BS_CARINFO' AND VC_ABOUTFIELD='VC_NO') AND
                                                 I_ID_BS={0}", dataCell["ID"].Value);

                DataTable dtTmp = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));



            }
            else
            {

            }
        }

        /// <summary>
        /// 附件是否为图片
        /// </summary>
        /// <param name="str_file"></param>
        /// <returns></returns>
        private bool IsImage(string str_file)
        {
            // LastIndexOf returns -1 when there is no dot, so +1 makes the whole name the
            // "extension". "a.b.PNG" gives "png", but "readme" gives "readme".
            string type = str_file.Substring(str_file.LastIndexOf(".") + 1).ToLower();   //截取文件后缀名

            // Only these five extensions count as images.
            if (type != "jpg" && type != "jpeg" && type != "png" && type != "bmp" && type != "gif") //匹配后缀名，返回对应图片  
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 加载营运单位下拉框
        /// </summary>
        private void BindCombUnit()
        {
            // The '{0}' placeholders are left unformatted; the string goes to Str_Select as a
            // template. A term of 'ALL' matches every row. Oracle applies ROWNUM before ORDER BY,
            // so at most 20 rows are taken first and only then sorted by VC_NO.
            string sql = @"SELECT ID,
                                      VC_NO AS 编号, 
                                      NVC_NAME AS 名称
                                 FROM T_BS_CGUNIT A
                                WHERE A.I_STATE = 1 AND
                                      (INSTR(A.NVC_NAME, '{0}') > 0 OR
                                      INSTR(A.VC_NO, '{0}') > 0 OR
                                      INSTR(A.VC_PYNO, '{0}') > 0 OR '{0}' = 'ALL') AND
                                      ROWNUM<=20";

            // Appended after ROWNUM<=20, so it is still part of the WHERE clause joined by AND.
            sql += string.Format(" AND A.I_ID_UNIT IN({0})", LoginInfo.str_uurall);
            sql += " ORDER BY A.VC_NO";

            // The value and display fields must match the SQL aliases, and xycomb_unit_QueryEvent
            // looks up columns by those same aliases.
            this.xycomb_unit.Str_ValueField = "ID";
            this.xycomb_unit.Str_DisplayField = "名称";
            this.xycomb_unit.Str_Select = sql;
        }

        /// <summary>
        /// 加载车辆类型
        /// </summary>
        private void BindCombType()
        {
            // Flat rows with parent links; the tree is built from ID and I_ID_PARENT.
            string sql = @"SELECT ID,
                                     I_ID_PARENT,
                                     NVC_NAME
                                FROM T_BS_CARTYPE
                               WHERE I_STATE=1
                            ORDER BY VC_NO";

            this.xytree_carType.tree.Str_SqlSelect = sql;
            this.xytree_carType.tree.Str_NodeKeyfield = "ID";
            this.xytree_carType.tree.Str_NodeTextField = "NVC_NAME";
            this.xytree_carType.tree.Str_NodeParentKeyField = "I_ID_PARENT";

            // Clearing first keeps nodes from being added twice if this method runs again.
            // Building then starts from parent key "0".
            this.xytree_carType.tree.Nodes.Clear();
            //创建顶级节点
            this.xytree_carType.tree.CreateNodes(this.xytree_carType.tree.Nodes.ParentNode, "0");
        }


        /// <summary>
        /// 加载车型
        /// </summary>
        private void BindCombCX()
        {
            // Car models come from the shared item table, filtered by VC_TYPENO 'CLCX' and active
            // state.
            ControlCreator.CreateComboEditor(AppGlobal.DT_ITEMINFO, "VC_TYPENO='CLCX' AND I_STATE=1", "NVC_NAME", "ID", "VC_ICONCLS", this.xycomb_cx);
            // Inserts a "无" item with value "0" at index 0. Save only rejects an empty model, so
            // "0" is accepted.
            ControlCreator.ComboEditorAddItem(this.xycomb_cx, 0, new ValueListItemControl("0", "无", ""));
            this.xycomb_cx.Value = 0;
        }

        /// <summary>
        /// 加载税率标准下拉框
        /// </summary>
        private void BindCombRate()
        {
            // Rate options come from the same item table, filtered by VC_TYPENO 'CLSL'.
            ControlCreator.CreateComboEditor(AppGlobal.DT_ITEMINFO, "VC_TYPENO='CLSL' AND I_STATE=1", "NVC_NAME", "ID", "VC_ICONCLS", this.xycomb_rate);
            // A leading item whose text is "0"; because Save parses the Text, choosing it stores a
            // rate of 0.
            ControlCreator.ComboEditorAddItem(this.xycomb_rate, 0, new ValueListItemControl("0", "0", ""));
            this.xycomb_rate.Value = 0;
        }
        #endregion
        /// <summary>
        ///  营运单位下拉框Query事件
        /// </summary>
        void xycomb_unit_QueryEvent(object sender, EventArgs e)
        {
            // Runs each time the unit list is queried, so the columns are reset on every result.
            // ID is hidden, and 98 + 300 = 398 pixels fits inside the 416-pixel drop-down.
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns = this.xycomb_unit.DisplayLayout.Bands[0].Columns;

            columns["ID"].Hidden = true;
            columns["编号"].Width = 98;
            columns["名称"].Width = 300;
        }

        /// <summary>
        /// 证件号码失去焦点
        /// </summary>
        private void utxt_driverno_Leave(object sender, EventArgs e)
        {
            // A blank, unmatched or over-length number clears both derived boxes instead of
            // keeping stale values.
            string str_idCard = this.utxt_driverno.Text.Trim();
            if (((str_idCard == "") || (!RegexExp.IsMatch(str_idCard, RegexExp.验证身份证号15位或18位)) || str_idCard.Length > 18))
            { this.utxt_birth.Text = ""; this.utxt_age.Text = ""; return; }

            string birth;
            // A 15-digit number holds yyMMdd at positions 7–12, which becomes "19yyMMdd". An
            // 18-digit number holds yyyyMMdd at positions 7–14.
            if (str_idCard.Length == 15)
                birth = "19" + str_idCard.Substring(6, 6);//15位身份证的第7到12位为出生日期
            else
                birth = str_idCard.Substring(6, 8);//提取身份证中的第7到14位

            // Inserts hyphens, so "yyyyMMdd" becomes "yyyy-MM-dd".
            birth = birth.Substring(0, 4) + "-" + birth.Substring(4, 2) + "-" + birth.Substring(6, 2);

            // If the digits do not form a calendar date, DateTime.Parse throws and nothing here
            // catches it.
            int age = CalculateAgeCorrect(DateTime.Parse(birth));

            this.utxt_birth.Text = birth;
            // Birth is set as text and age as a number; Save later reads both through Text.
            this.utxt_age.Value = age;
        }

        #region 工具条事件

        /// <summary>
        /// 关闭界面
        /// </summary>
        private void ub_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 界面激活事件
        /// </summary>
        private void OBLETROCarInfoFormEdit_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, including the return from the attachment and use-period
            // dialogs.
            this.utxt_no.Focus();
        }

        private void ub_file_Click(object sender, EventArgs e)
        {
            // Opens attachments for this table and row. The button is disabled for new records, so
            // dataCell is set here.
            FormAttachInfo form = new FormAttachInfo();
            form.str_table = "T_BS_CARINFO";
            form.str_ywid = dataCell["ID"].Text;

            form.ShowDialog();
        }

        /// <summary>
        /// 跳出启用期间
        /// </summary>
        private void ub_useDate_Click(object sender, EventArgs e)
        {
            // Opens the use-period dialog for this car, passing the form's pageinfo along.
            CarUseDateForm form = new CarUseDateForm();
            form.pageinfo = this.pageinfo;
            form.str_carId = dataCell["ID"].Value.ToString();
            form.ShowDialog();
        }

        private void ultraLabel20_Paint(object sender, PaintEventArgs e)
        {
            // The label is 23 pixels high, so a line at y=22 underlines its full width. The other
            // two section labels use the same drawing.
            e.Graphics.DrawLine(Pens.Black, new Point(1, 22), new Point(this.ultraLabel20.Width, 22));
        }

        private void ultraLabel26_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.Black, new Point(1, 22), new Point(this.ultraLabel26.Width, 22));
        }

        private void ultraLabel28_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.Black, new Point(1, 22), new Point(this.ultraLabel28.Width, 22));
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        private void ub_save_Click(object sender, EventArgs e)
        {
            // Cleared so repeated save attempts never resend statements from an earlier click.
            this.list_sql.Clear();

            string str_sql = string.Empty;//查询Sql

            // Number, plate, owner, ID number, address, household place and bank number are
            // upper-cased before they are checked and stored.
            string str_no = this.utxt_no.Text.Trim().ToUpper();//编号
            string str_cx = this.xycomb_cx.Value == null ? "" : this.xycomb_cx.Value.ToString();//车型
            // A null unit becomes "0", which the check below rejects as empty.
            string str_unit = this.xycomb_unit.Value == null ? "0" : this.xycomb_unit.Value.ToString();//营运单位
            string str_carno = this.utxt_carno.Text.Trim().ToUpper();//车牌号
            // CheckedIndex 0 in the designer means an option is always selected, so Value is "0"
            // or "1".
            string str_out = this.uos_type.Value.ToString();//内外部
            string str_type = this.xytree_carType.Value == null ? "0" : this.xytree_carType.Value.ToString();//车辆类型
            string str_rate = this.xycomb_rate.Text == null ? "" : this.xycomb_rate.Text;//税率标准
            string str_driver = this.utxt_driver.Text.Trim().ToUpper();//车主姓名
            string str_sex = this.uos_sex.Value.ToString();//性别
            string str_driverNo = this.utxt_driverno.Text.Trim().ToUpper();//身份证号                      
            // Age is read-only and filled only by utxt_driverno_Leave. An empty age is saved as
            // "0".
            string str_age = this.utxt_age.Text.Trim() == "" ? "0" : this.utxt_age.Text.Trim();//年龄
            string str_birth = this.utxt_birth.Text.Trim();//出生日期
            string str_addr = this.utxt_addr.Text.Trim().ToUpper();//家庭地址
            string str_family = this.utxt_family.Text.Trim();//家庭背景
            string str_hjszd = this.utxt_hjszd.Text.Trim().ToUpper();//户籍所在地
            string str_bankNo = this.utxt_bankno.Text.Trim().ToUpper();//银行账号  
            string str_phone = this.utxt_phone.Text.Trim();//电话号码
            string str_remark = this.utxt_remark.Text.Trim();//备注

            // "0" for a new record; it is replaced by strTempId just before the insert.
            string id = this.dataCell == null ? "0" : this.dataCell["ID"].Text;//记录主键

            // The shown VC_MONTH text, not the account-date ID. It is stored as VC_BEGINDATE,
            // which Load maps back through VC_MONTH.
            string str_useDate = this.uce_useDate.Text;//启用时间


            string str_sfgs = this.uce_sfgs.Value == null ? "" : this.uce_sfgs.Value.ToString();
            string str_de = this.uce_de.Value == null ? "" : this.uce_de.Value.ToString();

            // An unselected classification is saved as 0.
            string tjfl = comb_tjfl.Value == null ? "0" : comb_tjfl.Value.ToString();
            string xlfl = comb_xlfl.Value == null ? "0" : comb_xlfl.Value.ToString();
            string hsfl = comb_hsfl.Value == null ? "0" : comb_hsfl.Value.ToString();

            //验证不能为空的字段
            if (str_no == "" || RegexExp.IsMatch(str_no, RegexExp.特殊字符))
            { Msg.Alert("【车辆编号】不能为空且不能输入特殊字符"); return; }

            if (str_cx == "")
            { Msg.Alert("【车型】不能为空"); return; }

            // Checks run in order, and the first failure shows its alert and stops the save.
            if (str_unit == "" || str_unit == "0")
            { Msg.Alert("【运营单位】不能为空"); return; }

            if (str_carno == "" || RegexExp.IsMatch(str_carno, RegexExp.特殊字符))
            { Msg.Alert("【车牌号】不能为空且不能输入特殊字符"); return; }

            if (str_type == "" || str_type == "0")
            { Msg.Alert("【车辆类型】不能为空"); return; }
            // Only leaf types are allowed: the save is refused if any car type names the chosen
            // one as its parent.
            if (ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_CARTYPE WHERE I_ID_PARENT={0}",str_type)))
            { Msg.Alert("只能选择没有下级的车辆类型"); return; }

            if (str_rate == "")
            { Msg.Alert("【税率标准】不能为空"); return; }

            if (str_sfgs == "")
            { Msg.Alert("【税费公式】不能为空"); return; }
            if (str_de == "")
            { Msg.Alert("【定额】不能为空"); return; }

            if (str_useDate == "")
            { Msg.Alert("【启用期间】不能为空"); return; }

            if (str_driver == "" || RegexExp.IsMatch(str_driver, RegexExp.特殊字符))
            { Msg.Alert("【车主名称】不能为空且不能输入特殊字符"); return; }

            // The ID number is optional and is validated only when it is given.
            if (str_driverNo != "" && ((!RegexExp.IsMatch(str_driverNo, RegexExp.验证身份证号15位或18位)) || str_driverNo.Length > 18))
            { Msg.Alert("【身份证号】要求格式有效"); return; }

            // The limits are inclusive, so ages 0 through 60 pass.
            if (Convert.ToInt32(str_age) < 0 || Convert.ToInt32(str_age) > 60)
            { Msg.Alert("【年龄】必须在0-60岁之间"); return; }

            if (RegexExp.IsMatch(str_addr, RegexExp.特殊字符))
            { Msg.Alert("【家庭地址】不能输入特殊字符"); return; }

            if (RegexExp.IsMatch(str_family, RegexExp.特殊字符))
            { Msg.Alert("【家庭情况】不能输入特殊字符"); return; }

            if (RegexExp.IsMatch(str_hjszd, RegexExp.特殊字符))
            { Msg.Alert("【使用情况】不能输入特殊字符"); return; }

            if (RegexExp.IsMatch(str_bankNo, RegexExp.特殊字符))
            { Msg.Alert("【银行账号】不能输入特殊字符"); return; }

            if (RegexExp.IsMatch(str_phone, RegexExp.特殊字符))
            { Msg.Alert("【联系电话】不能输入特殊字符"); return; }

            if (RegexExp.IsMatch(str_remark, RegexExp.特殊字符))
            { Msg.Alert("【备注】不能输入特殊字符"); return; }

            //验证启用期间不能大于首次业务期间
            if (this.dataCell != null)
            {
                // Finds the earliest business month, as 'YYYY-MM', across tickets, money and
                // money-in rows for this car in the user's units.
                str_sql = string.Format(@"SELECT TO_CHAR(MIN(DT_BS),'YYYY-MM') AS DT_BS 
                                              FROM (SELECT I_ID_CAR,DT_BS FROM T_BS_TICKETS WHERE I_ID_CAR={0} AND I_ID_UNIT IN ({1})
                                                   UNION ALL
                                                   SELECT I_ID_CAR,DT_BS FROM T_BS_MONEY WHERE I_ID_CAR={0} AND I_ID_UNIT IN ({1})
                                                   UNION ALL
                                                   SELECT I_ID_CAR,DT_BS FROM T_BS_MONEYIN WHERE I_ID_CAR={0} AND I_ID_UNIT IN ({1})
                                                   )
                                          GROUP BY I_ID_CAR", this.dataCell["ID"].Value, LoginInfo.str_uurall);

                Object o = ServiceLib.serviceDbHelper.GetSingle(str_sql);
                // Both month strings parse to the first day of their month. A use period equal to
                // the first business month passes; one two months later is rejected. When the car
                // has no business rows, o is null and the check is skipped.
                if (o != null && Convert.ToDateTime(str_useDate) > Convert.ToDateTime(o))
                {
                    Msg.Alert("【启用期间】不能大于业务最小期间");
                    return;
                }
            }

            //检查有没有重复的记录 编号、姓名、车牌号
            if (ServiceLib.serviceDbHelper.Exists(string.Format(@"SELECT 1 FROM T_BS_CARINFO WHERE 
                                                                           VC_NO='{0}' AND NVC_DRIVER='{1}' AND NVC_CARNO='{2}' AND I_ID_UNIT={3} AND ID<>{4}", str_no.Replace("'", "''"), str_driver.Replace("'", "''"), str_carno.Replace("'", "''"), LoginInfo.int_loginUnitDeptID, dataCell == null ? "0" : dataCell["ID"].Value)))
            {
                // A record with the same number, owner and plate in this unit, other than itself,
                // only needs extra confirmation; it is not blocked. Quotes are doubled so the text
                // stays a valid SQL literal.
                if (System.Windows.Forms.MessageBox.Show(@"【车辆编号、车主名称、车牌号】同时重复,确认保存吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                // With no duplicate, a plain confirmation is still required before saving.
                if (System.Windows.Forms.MessageBox.Show(@"确定要保存填写的信息吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }
            }

            // Gathers column values for T_BS_CARINFO; the same set serves both the update and the
            // insert below.
            SqlMakeHelper sqlMake = new SqlMakeHelper("T_BS_CARINFO");
            sqlMake.AddColumnValue("VC_NO", str_no, ColumnDataType.StrType);
            sqlMake.AddColumnValue("I_ID_CX", str_cx == "" ? "0" : str_cx, ColumnDataType.StrType);
            sqlMake.AddColumnValue("I_ID_CGUNIT", str_unit == "" ? "0" : str_unit, ColumnDataType.StrType);
            sqlMake.AddColumnValue("NVC_CARNO", str_carno, ColumnDataType.StrType);
            sqlMake.AddColumnValue("I_OUT", str_out, ColumnDataType.NumberType);
            sqlMake.AddColumnValue("I_ID_TYPE", str_type == "" ? "0" : str_type, ColumnDataType.StrType);
            try
            {
                // The rate is entered as a percent and stored as a fraction: "5" becomes 0.05. A
                // parse failure alerts and returns before any SQL runs.
                sqlMake.AddColumnValue("N_RATE", double.Parse(str_rate) / 100, ColumnDataType.StrType);
            }
            catch (Exception)
            {
                Msg.Alert("【税率标准】不能含有非数值类型");
                return;
            }

            sqlMake.AddColumnValue("NVC_DRIVER", str_driver, ColumnDataType.StrType);
            sqlMake.AddColumnValue("I_SEX", str_sex, ColumnDataType.StrType);
            sqlMake.AddColumnValue("VC_CERTNO", str_driverNo, ColumnDataType.StrType);
            sqlMake.AddColumnValue("I_AGE", str_age, ColumnDataType.StrType);
            sqlMake.AddColumnValue("DT_BIRTH", str_birth, ColumnDataType.DataTimeType);
            sqlMake.AddColumnValue("NVC_ADDRESS", str_addr, ColumnDataType.StrType);
            sqlMake.AddColumnValue("NVC_HOME", str_family, ColumnDataType.StrType);
            sqlMake.AddColumnValue("NVC_HJSZD", str_hjszd, ColumnDataType.StrType);
            sqlMake.AddColumnValue("VC_BANKNO", str_bankNo, ColumnDataType.StrType);
            sqlMake.AddColumnValue("VC_PHONE", str_phone, ColumnDataType.StrType);
            sqlMake.AddColumnValue("NVC_REMARK", str_remark, ColumnDataType.StrType);
            // Stores the month text taken from uce_useDate.Text.
            sqlMake.AddColumnValue("VC_BEGINDATE", str_useDate, ColumnDataType.StrType);
            sqlMake.AddColumnValue("I_SFGS", str_sfgs, ColumnDataType.NumberType);
            sqlMake.AddColumnValue("N_SFDE", str_de, ColumnDataType.DeType);

            sqlMake.AddColumnValue("I_ID_CTYPE", tjfl, ColumnDataType.NumberType);
            sqlMake.AddColumnValue("I_ID_ATYPE", hsfl, ColumnDataType.NumberType);
            sqlMake.AddColumnValue("I_ID_LTYPE", xlfl, ColumnDataType.NumberType);

            // An edit updates by the row's ID. An insert also adds the ID, owner user, unit,
            // active state and write time.
            if (this.dataCell != null)
            {
                this.list_sql.Add(sqlMake.GetUpdateSqlString(string.Format("ID={0}", this.dataCell["ID"].Value.ToString())));
            }
            else
            {
                // Inserting under the ID fetched in Load keeps certificates uploaded under
                // strTempId attached to this record.
                id = strTempId;
                sqlMake.AddColumnValue("ID", id, ColumnDataType.CommonType);
                sqlMake.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.StrType);
                sqlMake.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.StrType);
                sqlMake.AddColumnValue("I_STATE", 1, ColumnDataType.StrType);
                sqlMake.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.CommonType);
                this.list_sql.Add(sqlMake.GetInsertSqlString());
            }

            try
            {

                // Every queued statement goes through ExecuteSqlTran2, and a count above zero is
                // treated as success.
                int rol = ServiceLib.serviceDbHelper.ExecuteSqlTran2(this.list_sql.ToArray());
                if (rol > 0)
                {
                    // Opens the file form with an "add" or "edit" flag and the record ID.
                    PublicFunction.OpenFileForm("T_BS_CARINFO", this.dataCell == null ? "add" : "edit", id, false);
                    
                    #region 读取附件表绑定附件到记录上
                    // Finds this record's attachments of the T_BS_CARINFO / VC_NO type.
                    str_sql = string.Format(@"SELECT ID FROM T_BS_ATTACHINFO WHERE I_ID_BS={0} AND I_ID_TYPE=(SELECT ID FROM T_BS_ATTACHTYPE WHERE VC_TABLENO='T_BS_CARINFO' AND VC_ABOUTFIELD='VC_NO')", id);
                    DataTable dtTmp = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));
                    string attach = "";
                    // Links only for new records with exactly one such attachment, so the loop
                    // sees a single row.
                    if (dtTmp != null && dtTmp.Rows.Count == 1 && dataCell==null)
                    {
                        List<string> list_sql_attach = new List<string>();
                        for (int i = 0; i < dtTmp.Rows.Count; i++)
                        {
                            attach = dtTmp.Rows[i]["ID"].ToString();
                        }
                        // The I_ID_FILE update runs as a separate call after the main save has
                        // already succeeded.
                        list_sql_attach.Add(string.Format("UPDATE T_BS_CARINFO SET I_ID_FILE={0} WHERE ID={1}", attach, id));
                        ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql_attach.ToArray());
                    }

                    #endregion

                    //操作日志
                    if (this.dataCell != null)
                    {
                        // Only edits are written to the operation log.
                        PublicFunction.DataOperateLog("车辆信息管理", "修改", "编号：" + str_no + ",车牌号：" + str_carno + ",ID：" + this.dataCell["ID"].Value);
                    }
                    // DialogResult.Yes lets the calling form detect a successful save.
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
                else
                {
                    // Zero affected rows: the form stays open and nothing is closed.
                    Msg.Alert("未能进行任何操作");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the save or the follow-up steps is shown with its message,
                // and the form stays open.
                Msg.Alert("操作失败,原因是：" + ex.Message);
            }
        }

        #endregion

    }
}
