/*
 * Copies accounting periods from one organization unit to one or more other units. On load, both
 * trees are bound from the same query of active units and marked with opposite icons: ok.png means
 * a unit can be a source (it has periods) or a target (it has none). On a copy click, the handler
 * checks the selections and reads the source unit's periods. It then checks each target for
 * existing periods and queues one insert per period per target in list_sql. The queued inserts run
 * in a single call, and both trees are rebuilt on success.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// Derives from FormMaster, which supplies uce_iscontinueAdd and IsContinueAdd;
    /// InitializeComponent uses both but this class does not declare them.
    /// </summary>
    public class FormsetAccountDateCopy : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        private System.Windows.Forms.SplitContainer splitContainer1;
        private melmeLix.UI.CustomControl.xyTree xytree_fromUnit;
        private melmeLix.UI.CustomControl.xyTree xytree_toUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton ub_copy;
        private Infragistics.Win.Misc.UltraButton ub_close;
        /// <summary>
        /// Holds the insert statements queued by ub_copy_Click. It is cleared at the start of every
        /// click and passed as an array with its count to ExecuteSqlTran3.
        /// </summary>
        private List<string> list_sql = new List<string>();

        /// <summary>
        /// Designer container, released in Dispose. InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormsetAccountDateCopy()
        {
            // InitializeComponent must run first because it creates xytree_toUnit, whose Override
            // is set next.
            InitializeComponent();
            // Only the target tree gets check boxes. The source uses selection instead.
            this.xytree_toUnit.Override.NodeStyle = NodeStyle.CheckBox;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. The two bindings share no state, so their order
        /// only decides which tree fills first.
        /// </summary>
        private void FormsetAccountDateCopy_Load(object sender, EventArgs e)
        {
            //绑定来源组织机构
            this.BindFromUnit();
            //绑定目标组织机构
            this.BindToUnit();
        }

        //绑定来源组织机构
        private void BindFromUnit()
        {
            //绑定来源组织机构信息
            xytree_fromUnit.Str_SqlSelect = @"SELECT C.ID,
                                                     C.I_PARENTID,
                                                     C.VC_UNITNAME,
                                                     '' AS VC_ICON,
                                                     NVL((SELECT 1 FROM T_BASE_ACCOUNTDATE A WHERE A.I_ID_UNIT=C.ID GROUP BY A.I_ID_UNIT),0) AS I_STATE
                                                FROM SYS_UNITINFO C
                                               WHERE C.C_STATE='1'";
            // Node keys come from ID, and ub_copy_Click later turns them into unit IDs through
            // ToIdLiteral. I_STATE is kept as each node's tag.
            xytree_fromUnit.Str_NodeTextField = "VC_UNITNAME";
            xytree_fromUnit.Str_NodeKeyfield = "ID";
            xytree_fromUnit.Str_NodeTagField = "I_STATE";
            xytree_fromUnit.Str_NodeParentKeyField = "I_PARENTID";
            xytree_fromUnit.Str_NodeImageField = "VC_ICON";
            // Clearing first keeps a rebind after a copy from adding a second set of nodes.
            xytree_fromUnit.Nodes.Clear();
            xytree_fromUnit.Query();

            // Icons must be written into DtData before CreateNodes, which reads VC_ICON for each
            // node image.
            for (int index = 0; index < this.xytree_fromUnit.DtData.Rows.Count; index++)
            {
                // I_STATE is 1 when the unit has at least one period row, else 0 through NVL. Only
                // sources with periods get ok.png.
                if (this.xytree_fromUnit.DtData.Rows[index]["I_STATE"].ToString() == "1")
                    this.xytree_fromUnit.DtData.Rows[index]["VC_ICON"] = "ok.png";
                else
                    this.xytree_fromUnit.DtData.Rows[index]["VC_ICON"] = "stop.png";
            }

            // "0" is the root parent key, matching Str_NodeParentKeyFieldValue set in the
            // designer.
            xytree_fromUnit.CreateNodes(this.xytree_fromUnit.Nodes.ParentNode, "0");
            // Expanding every level keeps nested units visible for selection.
            xytree_fromUnit.ExpandAll();
        }

        //绑定目标组织机构
        private void BindToUnit()
        {
            //绑定目标组织机构信息
            xytree_toUnit.Str_SqlSelect = @"SELECT C.ID,
                                                     C.I_PARENTID,
                                                     C.VC_UNITNAME,
                                                     '' AS VC_ICON,
                                                     NVL((SELECT 1 FROM T_BASE_ACCOUNTDATE A WHERE A.I_ID_UNIT=C.ID GROUP BY A.I_ID_UNIT),0) AS I_STATE
                                                FROM SYS_UNITINFO C
                                               WHERE C.C_STATE='1'";
            // Same field mapping as the source tree; only the icon rule in the loop below differs.
            xytree_toUnit.Str_NodeTextField = "VC_UNITNAME";
            xytree_toUnit.Str_NodeKeyfield = "ID";
            xytree_toUnit.Str_NodeTagField = "I_STATE";
            xytree_toUnit.Str_NodeParentKeyField = "I_PARENTID";
            xytree_toUnit.Str_NodeImageField = "VC_ICON";
            // Cleared for the same reason as the source tree, since this method also runs again
            // after a successful copy.
            xytree_toUnit.Nodes.Clear();
            xytree_toUnit.Query();

            // For example, a row with I_STATE "1" gets stop.png here but ok.png in the source
            // tree.
            for (int index = 0; index < this.xytree_toUnit.DtData.Rows.Count; index++)
            {
                // The icons are the reverse of the source tree. A target that already has periods
                // gets stop.png because the copy would refuse it.
                if (this.xytree_toUnit.DtData.Rows[index]["I_STATE"].ToString() == "1")
                    this.xytree_toUnit.DtData.Rows[index]["VC_ICON"] = "stop.png";
                else
                    this.xytree_toUnit.DtData.Rows[index]["VC_ICON"] = "ok.png";
            }

            // Same root key "0" as the source tree, matching the designer value of
            // Str_NodeParentKeyFieldValue.
            xytree_toUnit.CreateNodes(this.xytree_toUnit.Nodes.ParentNode, "0");
            xytree_toUnit.ExpandAll();
        }

        //将组织ID转为数字字面量，非数字时返回NULL
        private static string ToIdLiteral(string key)
        {
            // Worked cases: " -5 " parses to "-5", "0042" gives "42", and "12a" gives "NULL".
            // Integer style allows surrounding spaces and a sign, and the invariant culture keeps
            // the digits the same under any locale.
            long id;
            // Keys that aren't integers become the literal NULL. Since "I_ID_UNIT=NULL" matches no
            // row, such a source reads as having no periods and such a target passes the existence
            // check.
            if (long.TryParse(key, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                return id.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        //复制
        private void ub_copy_Click(object sender, EventArgs e)
        {
            // This drops statements left over from an earlier click that stopped part way.
            this.list_sql.Clear();

            // The source is read from selection, not from check state, because only the target
            // tree was given check boxes.
            if (this.xytree_fromUnit.SelectedNodes.Count == 0)
            {
                Msg.Alert("请选择一条来源组织架构信息");
                return;
            }

            //目标组织机构节点集合
            List<UltraTreeNode> tonode = this.xytree_toUnit.GetNodesKeysByState(null, null, CheckState.Checked);
            if (tonode.Count == 0)
            {
                Msg.Alert("请至少选择一条目标组织架构信息");
                return;
            }

            // The question comes only after both selections pass, so choosing Cancel leaves
            // list_sql empty.
            if (MessageBox.Show("确定要【复制】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }


            // Only the first selected source node is used.
            string i_id = this.xytree_fromUnit.SelectedNodes[0].Key;//来源组织ID
            //来源组织会计期间
            DataTable tmdt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(String.Format("SELECT VC_MONTH,DT_BEGINDATE,DT_ENDDATE FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0}", ToIdLiteral(i_id))));
            // A source without periods stops here, before any target is checked or any insert is
            // queued.
            if (tmdt.Rows.Count == 0)
            {
                Msg.Alert(String.Format("【{0}】尚未设置会计期间,不能复制", this.xytree_fromUnit.SelectedNodes[0].Text));
                return;
            }

            // A target that already has periods aborts the whole copy. Nothing has run yet,
            // because the inserts are only collected here and executed after the loop.
            for (int i = 0; i < tonode.Count; i++)
            {
                //目标组织单元会计期间是否已经存在，存在则提示并退出
                if (ServiceLib.serviceDbHelper.Exists(String.Format("SELECT 1 FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0}", ToIdLiteral(tonode[i].Key))))
                {
                    // The alert names the first target in tonode order that already has periods.
                    // Any inserts queued for earlier targets are discarded with the return.
                    Msg.Alert(String.Format("【{0}】已设置会计期间,不允许复制", tonode[i].Text));
                    return;
                }

                // One insert for each source period and target. For example, 3 targets × 12
                // periods gives 36 statements.
                for (int j = 0; j < tmdt.Rows.Count; j++)
                {
                    // Each value is taken as text; the ColumnDataType passed with each column
                    // below gives it its SQL type.
                    string str_vc_month = tmdt.Rows[j]["VC_MONTH"].ToString();
                    string str_dt_begindate = tmdt.Rows[j]["DT_BEGINDATE"].ToString();
                    string str_dt_enddate = tmdt.Rows[j]["DT_ENDDATE"].ToString();


                    SqlMakeHelper sqlmh = new SqlMakeHelper("T_BASE_ACCOUNTDATE");//组装sql语句
                    sqlmh.AddColumnValue("ID", "T_BASE_ACCOUNTDATE_ID.NEXTVAL", ColumnDataType.isNumber);
                    sqlmh.AddColumnValue("VC_MONTH", str_vc_month, ColumnDataType.isString);
                    sqlmh.AddColumnValue("DT_BEGINDATE", str_dt_begindate, ColumnDataType.isDateTime);
                    sqlmh.AddColumnValue("DT_ENDDATE", str_dt_enddate, ColumnDataType.isDateTime);
                    // Copied rows always start as USING, whatever state the source rows had.
                    sqlmh.AddColumnValue("C_STATE", "USING", ColumnDataType.isString);
                    // The target key goes through ToIdLiteral, just as in the existence check
                    // above, so the check and the insert use the same ID text.
                    sqlmh.AddColumnValue("I_ID_UNIT", ToIdLiteral(tonode[i].Key), ColumnDataType.isNumber);
                    //加入集合
                    this.list_sql.Add(sqlmh.GetInsertSqlString());
                }

            }



            // Only the execution is guarded here; the source query and the Exists checks above run
            // outside this try.
            try
            {
                // All inserts run as one transaction, so either every target gets its periods or
                // none does.
                int result = ServiceLib.serviceDbHelper.ExecuteSqlTran3(list_sql.ToArray(), list_sql.Count);
                // A result of zero or less counts as nothing done, and the trees are then left as
                // they were.
                if (result > 0)
                {
                    Msg.Alert("复制成功");
                    // Both trees are rebuilt so their icons show the new period state of the
                    // targets.
                    BindFromUnit();
                    BindToUnit();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception ex)
            {
                // The failure message is shown and the trees are not rebuilt. list_sql keeps its
                // statements until the next click clears it.
                Msg.Alert("操作失败，" + "原因是：" + ex.Message);
            }
        }


        /// <summary>
        /// Releases the designer container when there is one, then lets the base form dispose its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It wires Load and the copy button's Click, and leaves the trees'
        /// field mappings empty for BindFromUnit and BindToUnit to fill. ub_close has no handler;
        /// its DialogResult of Yes closes the form when it is shown as a dialog.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.xytree_fromUnit = new melmeLix.UI.CustomControl.xyTree();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.xytree_toUnit = new melmeLix.UI.CustomControl.xyTree();
            this.ub_copy = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xytree_fromUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xytree_toUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 419);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.xytree_fromUnit);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraLabel2);
            this.splitContainer1.Panel2.Controls.Add(this.xytree_toUnit);
            this.splitContainer1.Size = new System.Drawing.Size(391, 322);
            this.splitContainer1.SplitterDistance = 175;
            this.splitContainer1.TabIndex = 101;
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "来源组织架构";
            // 
            // xytree_fromUnit
            // 
            this.xytree_fromUnit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xytree_fromUnit.DtData = null;
            this.xytree_fromUnit.HideSelection = false;
            this.xytree_fromUnit.IsAutoCheckedChildNodes = false;
            this.xytree_fromUnit.Location = new System.Drawing.Point(0, 37);
            this.xytree_fromUnit.Name = "xytree_fromUnit";
            this.xytree_fromUnit.Size = new System.Drawing.Size(175, 285);
            this.xytree_fromUnit.Str_NodeCheckedField = "";
            this.xytree_fromUnit.Str_NodeImageField = "";
            this.xytree_fromUnit.Str_NodeKeyfield = "";
            this.xytree_fromUnit.Str_NodeParentKeyField = "";
            this.xytree_fromUnit.Str_NodeParentKeyFieldValue = "0";
            this.xytree_fromUnit.Str_NodeTagField = "";
            this.xytree_fromUnit.Str_NodeTextField = "";
            this.xytree_fromUnit.Str_SqlSelect = "";
            this.xytree_fromUnit.TabIndex = 0;
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "目标组织架构";
            // 
            // xytree_toUnit
            // 
            this.xytree_toUnit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xytree_toUnit.DtData = null;
            this.xytree_toUnit.HideSelection = false;
            this.xytree_toUnit.IsAutoCheckedChildNodes = false;
            this.xytree_toUnit.Location = new System.Drawing.Point(0, 38);
            this.xytree_toUnit.Name = "xytree_toUnit";
            this.xytree_toUnit.ShowLines = false;
            this.xytree_toUnit.Size = new System.Drawing.Size(212, 284);
            this.xytree_toUnit.Str_NodeCheckedField = "";
            this.xytree_toUnit.Str_NodeImageField = "";
            this.xytree_toUnit.Str_NodeKeyfield = "";
            this.xytree_toUnit.Str_NodeParentKeyField = "";
            this.xytree_toUnit.Str_NodeParentKeyFieldValue = "0";
            this.xytree_toUnit.Str_NodeTagField = "";
            this.xytree_toUnit.Str_NodeTextField = "";
            this.xytree_toUnit.Str_SqlSelect = "";
            this.xytree_toUnit.TabIndex = 1;
            // 
            // ub_copy
            // 
            this.ub_copy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_copy.Location = new System.Drawing.Point(113, 336);
            this.ub_copy.Name = "ub_copy";
            this.ub_copy.Size = new System.Drawing.Size(75, 25);
            this.ub_copy.TabIndex = 1;
            this.ub_copy.Text = "复制[&S]";
            this.ub_copy.Click += new System.EventHandler(this.ub_copy_Click);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(202, 336);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 2;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Yes;
            // 
            // FormsetAccountDateCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 373);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ub_copy);
            this.Controls.Add(this.splitContainer1);
            this.IsContinueAdd = true;
            this.Name = "FormsetAccountDateCopy";
            this.Text = "会计期间复制";
            this.Load += new System.EventHandler(this.FormsetAccountDateCopy_Load);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.ub_copy, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xytree_fromUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xytree_toUnit)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
