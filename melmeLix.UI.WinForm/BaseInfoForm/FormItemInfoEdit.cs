/*
 * Runs a dialog that adds or edits one row of T_BASE_ITEMINFO, a dictionary entry with a type,
 * code, name, pinyin code, display order, default flag, icon and optional parent entry. The caller
 * sets the public fields before showing it: dataCells carries the grid row being edited (null for
 * a new entry), str_savetype picks insert or update and str_typeid preselects the type. On load,
 * BindLoad fills the icon, type and parent pickers, then IsEdit either copies dataCells into the
 * editors or suggests the next code and display order. btn_ok_Click validates the inputs, checks
 * for duplicates within the type, writes the row and rebuilds the tree index and the cached item
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.Misc;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using ZenviVex.Helper;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormItemInfoEdit : FormMaster
    {
        #region 定义

        /// <summary>
        /// "add" makes btn_ok_Click insert a new row; any other value updates the row whose ID is
        /// taken from dataCells.
        /// </summary>
        public String str_savetype = "add";
        /// <summary>
        /// "0" means no type was preselected: BindLoad then selects the first type row and IsEdit
        /// skips suggesting a code.
        /// </summary>
        public String str_typeid = "0";
        /// <summary>
        /// Non-null means edit mode; it must hold the columns read here (ID, I_TYPE, I_ID_TYPE,
        /// VC_NO, NVC_NAME, VC_PYNO, I_SHOWINDEX, I_DEFAULT, NVC_REMARK, I_ID_PARENT,
        /// NVC_PARENTNAME, VC_ICONCLS).
        /// </summary>
        public CellsCollection dataCells = null;

        /// <summary>
        /// Only controls whether the parent picker can be changed; the parent tree is loaded either
        /// way.
        /// </summary>
        public bool isTree = false;

        #endregion

        #region 构造函数
        public FormItemInfoEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        private void FormItemInfoEdit_Load(object sender, EventArgs e)
        {
            // BindLoad must run first, because IsEdit sets values on the type, parent and icon
            // pickers that BindLoad fills.
            BindLoad();
            IsEdit();
        }


        /// <summary>
        /// 下载数据
        /// </summary>
        public void BindLoad()
        {
            // Starts a new entry as "not default"; IsEdit overwrites this in edit mode.
            radio_default.Value = 0;
            //图标下拉列表的值设置
            List<string> srt_temp = new List<string>();
            foreach (string s in AppGlobal.ImageLIST.Images.Keys)
            {
                srt_temp.Add(s);
            }
            // Icon keys are sorted alphabetically, and a key gets a node only if AppGlobal returns
            // an image for it, so the node key and text both equal the image key.
            foreach (var n in srt_temp.OrderBy(a => a).ToList())
            {
                object img = AppGlobal.GetImageObj(n);
                if (img != null)
                {
                    var comobo_image = ((UltraTree)obmelio_img.tree).Nodes.Add(n, n);
                    comobo_image.LeftImages.Add(img);
                }
            }

            string str_sql = string.Format(@"SELECT A.ID,A.VC_NO, A.NVC_NAME FROM T_BASE_ITEMTYPE A ORDER BY A.ID");
            DataTable dt_type = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));
            // Types are bound by ID, so comb_type.Value holds the type ID as text, which later
            // goes unquoted into SQL.
            comb_type.DataSource = dt_type;
            comb_type.DisplayMember = "NVC_NAME";
            comb_type.ValueMember = "ID";
            comb_type.DataBind();

            if (str_typeid=="0")
            {
                // Assumes the type table has at least one row; Rows[0] would throw on an empty
                // table.
                comb_type.Value = dt_type.Rows[0]["ID"].ToString();
            }
            else
            {
                comb_type.Value = str_typeid;
            }



            // The first SELECT adds a fake root with ID -1 named "无上级" so a top-level choice
            // exists; in edit mode the entry's own ID is excluded so it cannot be chosen as its
            // own parent. The type filter uses str_typeid, not the combo value.
            xycombox_Tree.tree.Str_SqlSelect = string.Format(@"SELECT -1 AS ID,0 AS I_ID_PARENT,'无上级' AS NVC_NAME,'' AS VC_ICONCLS,1 AS I_STATE
                                                                 FROM DUAL
                                                               UNION ALL
                                                               SELECT ID, I_ID_PARENT, TO_CHAR(NVC_NAME) AS NVC_NAME, VC_ICONCLS,I_STATE
                                                                 FROM T_BASE_ITEMINFO 
                                                                WHERE I_ID_TYPE={0} " + (dataCells == null ? "" : (" AND ID<>" + dataCells["ID"].Value))??"", str_typeid);
            xycombox_Tree.tree.Str_NodeTextField = "NVC_NAME";
            xycombox_Tree.tree.Str_NodeKeyfield = "ID";
            xycombox_Tree.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            xycombox_Tree.tree.Str_NodeImageField = "VC_ICONCLS";

            ((UltraTree)xycombox_Tree.tree).Nodes.Clear();
            DataTable DT = xycombox_Tree.tree.Query();
            foreach (DataRow dr in DT.Rows)
            {
                // The icon column is overwritten from the state, so active entries (I_STATE 1)
                // show ok.png and all others stop.png, whatever icon they store.
                if (dr["I_STATE"] + "" == "1")
                {
                    dr["VC_ICONCLS"] = "ok.png";
                }
                else
                {
                    dr["VC_ICONCLS"] = "stop.png";
                }
            }
            if (DT.Rows.Count > 0)
            {
                // Nodes are built starting from the parent key of the first returned row, and that
                // same key is stored as the tree's root parent value.
                xycombox_Tree.tree.CreateNodes(((UltraTree)xycombox_Tree.tree).Nodes.ParentNode, DT.Rows[0]["I_ID_PARENT"] + "");
                xycombox_Tree.tree.Str_NodeParentKeyFieldValue = DT.Rows[0]["I_ID_PARENT"] + "";
            }

            // Defaults the selection to the fake root; IsEdit replaces it with the real parent
            // when editing.
            xycombox_Tree.SetData(-1, "无上级");
        }

        public void IsEdit()
        {

            // The type can never be changed here, for new and existing entries alike.
            comb_type.ReadOnly = true;
            xycombox_Tree.Enabled = isTree;
            if (dataCells != null)
            {
                // I_TYPE 1 marks a built-in entry: its text fields are locked, while display
                // order, default flag, icon and parent remain editable.
                if (dataCells["I_TYPE"].Value.ToString() == "1") //系统默认不可修改
                {
                    comb_type.ReadOnly = true;
                    txt_no.ReadOnly = true;
                    txt_name.ReadOnly = true;
                    txt_pyno.ReadOnly = true;
                    txt_remark.ReadOnly = true;
                }

                comb_type.Value = dataCells["I_ID_TYPE"].Value.ToString();
                txt_no.Text = dataCells["VC_NO"].Value.ToString();
                txt_name.Text = dataCells["NVC_NAME"].Value.ToString();
                txt_pyno.Text = dataCells["VC_PYNO"].Value.ToString();
                txt_showindex.Text = dataCells["I_SHOWINDEX"].Value.ToString();
                radio_default.Value = dataCells["I_DEFAULT"].Value.ToString();
                txt_remark.Text = dataCells["NVC_REMARK"].Value.ToString();

                xycombox_Tree.SetData(dataCells["I_ID_PARENT"].Value, dataCells["NVC_PARENTNAME"].Value + "");

                this.Text = "字典信息修改";
                // The icon picker is set by its text, and the preview comes from the same key, so
                // an unknown icon name leaves the preview empty.
                obmelio_img.SetData(1, dataCells["VC_ICONCLS"].Value.ToString());
                object img = AppGlobal.GetImageObj(obmelio_img.TextValue);
                if (img != null) upb_icon.Image = (Image)img;
            }
            else
            {
                if (str_typeid != "0")
                {
                    // NVL turns an empty type into 0 for both maxima, so the first entry of a type
                    // gets code "001" and display order 1.
                    string str_sql = string.Format(@"SELECT NVL(MAX(A.VC_NO),0) AS VC_NO, NVL(MAX(A.I_SHOWINDEX),0) AS I_SHOWINDEX FROM T_BASE_ITEMINFO A WHERE A.I_ID_TYPE={0}", str_typeid);
                    DataTable dt_sql = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));
                    if (dt_sql.Rows.Count > 0)
                    {
                        try
                        {
                            // If MAX(VC_NO) is not numeric, Convert throws, the catch leaves
                            // txt_no empty and the display-order step still runs.
                            if (dt_sql.Rows[0]["VC_NO"].ToString() != "" && dt_sql.Rows[0]["VC_NO"] != null)
                            {
                                // Codes up to 999 are left-padded to three digits: max 6 gives 7,
                                // which becomes "007"; 41 becomes "042"; 999 gives 1000, which is
                                // not padded.
                                int temp = Convert.ToInt32(dt_sql.Rows[0]["VC_NO"]) + 1;
                                string name = "";
                                if (temp <= 999)
                                {
                                    for (int i = 0; i < 3 - (temp + "").Length; i++)
                                    {
                                        name = name + "0";
                                    }
                                }
                                txt_no.Text = name + temp;
                            }
                        }
                        catch(Exception ex)
                        {

                        }

                        txt_showindex.Text = (Convert.ToInt32(dt_sql.Rows[0]["I_SHOWINDEX"].ToString()) + 1).ToString();
                    }
                }
                this.Text = "字典信息新增";
            }
        }

        /// <summary>
        /// 处理回车键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter moves focus to the next control like Tab, so the form is filled in field by
            // field.
            if (keyData == Keys.Enter)
            {
                if (ActiveControl is Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor)
                {
                    // Returning false lets the multi-line remark editor receive Enter itself
                    // instead of having it turned into Tab.
                    return false;
                }
                else
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }


        private void obmelio_img_SelectedChanged(object sender, EventArgs e)
        {
            // Keeps the preview box in step with the chosen icon; a key with no image leaves the
            // previous picture shown.
            object img = AppGlobal.GetImageObj(obmelio_img.TextValue);
            if (img != null) upb_icon.Image = (Image)img;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // No tells the caller nothing was saved; a successful save sets Yes.
            DialogResult = DialogResult.No;
            Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            #region 数据整理
            string str_sql = string.Empty;
            string str_sql2 = string.Empty;
            bool boool = false;
            string str_name = txt_name.Text.Trim().ToString();
            string str_type = comb_type.Value.ToString();
            string str_no = txt_no.Text.Trim();
            string str_pyno = txt_pyno.Text.Trim();
            string str_defualt = radio_default.Value.ToString();
            string str_remark = txt_remark.Text.Trim();
            string str_showindex = txt_showindex.Text.Trim();
            string str_vc_iconcls = obmelio_img.TextValue;
            // The parent picker's value is read as text; "-1" is the fake root from BindLoad.
            string str_idparent = xycombox_Tree.Value+"";


            // Checks run in order and stop at the first failure, showing one message; nothing is
            // saved until every check passes and the user confirms.
            if (str_name == "")
            {
                Msg.Alert("字典名称不能为空");
            }
            else if (txt_no.Text == "")
            {
                Msg.Alert("字典编号不能为空");
            }
            else if (RegexExp.IsMatch(str_name, RegexExp.特殊字符))
            {
                Msg.Alert("字典名称不能录入特殊字符");
            }
            else
            {
                //拼印简码
                if (str_pyno != "")
                {
                    if (!RegexExp.IsMatch(str_pyno.Trim(), RegexExp.由数字和26个英文字母组成的字符串))
                    {
                        Msg.Alert("拼音简码只能录入字母和数字");
                        return;
                    }
                }

                if (RegexExp.IsMatch(str_typeid, RegexExp.特殊字符))
                {
                    Msg.Alert("字典类型不能录入特殊字符");
                }
                else if (!RegexExp.IsMatch(str_type, RegexExp.正整数))
                {
                    Msg.Alert("字典类型不能录入特殊字符");
                }
                else if (RegexExp.IsMatch(str_no, RegexExp.特殊字符))
                {
                    Msg.Alert("字典编号不能录入特殊字符");
                }
                else if (str_idparent.Length == 0)
                {
                    Msg.Alert("【上级字典】不能为空");
                }
                else if (RegexExp.IsMatch(str_remark.Trim(), RegexExp.特殊字符))
                {
                    Msg.Alert("备注信息不能录入特殊字符");
                }
                else if (!RegexExp.IsMatch(str_showindex, RegexExp.正整数))
                {
                    Msg.Alert("显示顺序只能输入数字");
                }
                else
                {
                    // Built-in entries may have codes with letters, digits and underscores; new
                    // entries need a positive-integer code; ordinary entries being edited get only
                    // the special-character check above.
                    if (dataCells != null)
                    {
                        if (dataCells["I_TYPE"].Value.ToString() == "1") //系统默认不可修改
                        {
                            if (!RegexExp.IsMatch(str_no, RegexExp.由数字26个英文字母或者下划线组成的字符串))
                            {
                                Msg.Alert("编号只能输入数字拼音下划线");
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (!RegexExp.IsMatch(str_no, RegexExp.正整数))
                        {
                            Msg.Alert("编号只能输入数字");
                            return;
                        }
                    }



                    if (MessageBox.Show("确认要保存当前输入的信息吗?", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        SqlMakeHelper sqlHelper = new SqlMakeHelper("T_BASE_ITEMINFO");
                        List<string> list = new List<string>();
                        #region 数据判断
                        if (str_pyno == "")
                        {
                            // An empty pinyin code is generated from the name's Chinese spelling
                            // in upper case, then passed through ChineseCodeReplace.
                            str_pyno = Spell.GetChineseSpell(str_name).ToUpper();
                            str_pyno = PublicFunction.ChineseCodeReplace(str_pyno);
                        }

                        // A display order of "0" is replaced at save time with the type's current
                        // maximum plus one.
                        if(str_showindex=="0")
                        {
                            str_showindex = (ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT NVL(MAX(I_SHOWINDEX),0)+1 FROM T_BASE_ITEMINFO WHERE I_ID_TYPE={0}", str_type))) + "";
                        }
                    
                        sqlHelper.AddColumnValue("NVC_NAME", str_name, ColumnDataType.String);
                        sqlHelper.AddColumnValue("VC_NO", str_no, ColumnDataType.String);
                        sqlHelper.AddColumnValue("I_ID_TYPE", str_type, ColumnDataType.Number);
                        sqlHelper.AddColumnValue("VC_PYNO", str_pyno, ColumnDataType.String);
                        sqlHelper.AddColumnValue("I_DEFAULT", str_defualt, ColumnDataType.Number);
                        sqlHelper.AddColumnValue("NVC_REMARK", str_remark, ColumnDataType.String);
                        sqlHelper.AddColumnValue("I_SHOWINDEX", str_showindex, ColumnDataType.Number);
                        sqlHelper.AddColumnValue("VC_ICONCLS", str_vc_iconcls, ColumnDataType.String);
                        // The fake root ID -1 is stored as parent 0.
                        sqlHelper.AddColumnValue("I_ID_PARENT", (str_idparent == "-1" ? "0" : str_idparent), ColumnDataType.Number);


                        #endregion
                        try
                        {
                            int i;
                            if (str_savetype == "add")
                            {
                                // New entries are always stored with I_TYPE 0, so only rows
                                // created elsewhere can be built-in.
                                sqlHelper.AddColumnValue("I_TYPE", 0, ColumnDataType.Number);
                                // The ID is fetched before the duplicate check, so the
                                // default-reset statement can exclude it.
                                string strID = PublicFunction.GetNextID("T_BASE_ITEMINFO");
                                sqlHelper.AddColumnValue("ID", strID, ColumnDataType.Number);
                                // A new entry is rejected if another entry of the same type
                                // already has the same code or the same name; single quotes are
                                // doubled so the values fit inside the SQL literals.
                                string str_check = string.Format("SELECT 1 FROM T_BASE_ITEMINFO WHERE (VC_NO='{0}' OR NVC_NAME='{1}') AND I_ID_TYPE={2}", str_no.Replace("'", "''"), str_name.Replace("'", "''"), str_type);
                                boool = ServiceLib.serviceDbHelper.Exists(str_check);
                                if (boool)
                                {
                                    Msg.Alert("编号或名称已存在,请重新输入!");
                                    return;
                                }

                                if (str_defualt == "1")
                                {
                                    // Making this entry the default clears I_DEFAULT on every
                                    // other entry of the type, leaving at most one default among
                                    // them.
                                    str_sql2 = string.Format("UPDATE T_BASE_ITEMINFO SET I_DEFAULT = 0 WHERE ID<>{1} AND I_ID_TYPE={0}", str_type, strID);    // 修改所有默认为否
                                }

                                list.Add(sqlHelper.GetInsertSqlString());

                            }
                            else
                            {
                                string strID = dataCells["ID"].Value.ToString();
                                // Same duplicate check as for inserts, but the row being edited is
                                // excluded so that saving it unchanged passes.
                                string str_check = string.Format("SELECT 1 FROM T_BASE_ITEMINFO WHERE (VC_NO='{0}' OR NVC_NAME='{1}') AND ID !={2} AND I_ID_TYPE={3}", str_no.Replace("'", "''"), str_name.Replace("'", "''"), strID, str_type);
                                boool = ServiceLib.serviceDbHelper.Exists(str_check);
                                if (boool)
                                {
                                    Msg.Alert("编号或名称已存在,请重新输入!");
                                    return;
                                }

                                if (str_defualt == "1")
                                {
                                    str_sql2 = string.Format("UPDATE T_BASE_ITEMINFO SET I_DEFAULT = 0 WHERE ID<>{1} AND I_ID_TYPE={0}", str_type, strID);    // 修改所有默认为否
                                }
                                list.Add(sqlHelper.GetUpdateSqlString(string.Format("ID={0}", strID)));
                            }

                            // 加事物处理
                            i = ServiceLib.serviceDbHelper.ExecuteSqlTran2(list.ToArray());
                            if (i > 0)
                            {
                                if (str_sql2 != "")
                                {
                                    // The default reset runs only after the main write succeeded,
                                    // as a separate statement outside the transaction.
                                    ServiceLib.serviceDbHelper.ExecuteSql(str_sql2);
                                }

                                // After any successful save, the index-number and full-name
                                // columns are rebuilt across the parent hierarchy, then the cached
                                // item table is reloaded so other forms see the change.
                                TreeIndexNoAndAllNameBuilder build = new TreeIndexNoAndAllNameBuilder("ID", "VC_NO", "NVC_NAME", "VC_INDEXNO", "NVC_ALLNAME", "I_ID_PARENT", "T_BASE_ITEMINFO", "0");
                                build.Create();
                                AppGlobal.BuildDT_ITEMINFO();

                                Msg.Alert("保存成功");
                                DialogResult = DialogResult.Yes;
                                Close();
                            }
                            else
                            {
                                Msg.Alert("未进行任何操作");
                            }
                        }
                        catch (Exception ee)
                        {
                            // A failed write or check shows the exception message and keeps the
                            // dialog open, so the user can correct the input and try again.
                            Msg.Alert("操作失败，原因：" + ee.Message);
                        }
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
