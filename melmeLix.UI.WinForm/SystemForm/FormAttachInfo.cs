/*
 * Attachment dialog for one business record: the caller sets str_table and str_ywid, and on load
 * the grid lists T_BS_ATTACHINFO rows whose attachment type has VC_TABLENO equal to str_table.
 * Upload sends the chosen file to the file service under a name built from the record ID and a new
 * attachment ID, and inserts the row only after the upload succeeds. Open joins the stored
 * relative path to the host and hands the URL to the shell, and delete removes the database row.
 * Each change reloads the grid from the database.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using melmeLix.Lib;

namespace melmeLix.UI.WinForm.SystemForm
{
    /// <summary>
    /// 附件管理：列出业务记录（str_table 表中 ID 为 str_ywid 的行）的附件，可上传、打开、删除
    /// 附件文件存于文件服务 UploadFile/表名/fujian/，T_BS_ATTACHINFO.NVC_USER 记“fujian/服务器文件名”
    /// </summary>
    public class FormAttachInfo : Form
    {
        /// <summary>业务表名（T_BS_ATTACHTYPE.VC_TABLENO）</summary>
        public string str_table = "";

        /// <summary>业务记录 ID（T_BS_ATTACHINFO.I_ID_BS）</summary>
        public string str_ywid = "";

        private Panel panel_top;
        private Button ub_upload;
        private Button ub_open;
        private Button ub_delete;
        private Button ub_close;
        private DataGridView dgv_list;

        /// <summary>
        /// Builds the layout in code; the close button's Cancel result together with CancelButton
        /// lets both Esc and the button close the dialog.
        /// </summary>
        public FormAttachInfo()
        {
            this.panel_top = new Panel();
            this.ub_upload = new Button();
            this.ub_open = new Button();
            this.ub_delete = new Button();
            this.ub_close = new Button();
            this.dgv_list = new DataGridView();
            this.SuspendLayout();

            this.ub_upload.Location = new Point(8, 6);
            this.ub_upload.Name = "ub_upload";
            this.ub_upload.Size = new Size(75, 23);
            this.ub_upload.Text = "上传";
            this.ub_upload.Click += new EventHandler(ub_upload_Click);

            this.ub_open.Location = new Point(88, 6);
            this.ub_open.Name = "ub_open";
            this.ub_open.Size = new Size(75, 23);
            this.ub_open.Text = "打开";
            this.ub_open.Click += new EventHandler(ub_open_Click);

            this.ub_delete.Location = new Point(168, 6);
            this.ub_delete.Name = "ub_delete";
            this.ub_delete.Size = new Size(75, 23);
            this.ub_delete.Text = "删除";
            this.ub_delete.Click += new EventHandler(ub_delete_Click);

            this.ub_close.DialogResult = DialogResult.Cancel;
            this.ub_close.Location = new Point(248, 6);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new Size(75, 23);
            this.ub_close.Text = "关闭";

            this.panel_top.Controls.AddRange(new Control[] { this.ub_upload, this.ub_open, this.ub_delete, this.ub_close });
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Height = 36;
            this.panel_top.Name = "panel_top";

            this.dgv_list.AllowUserToAddRows = false;
            this.dgv_list.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_list.Dock = DockStyle.Fill;
            this.dgv_list.MultiSelect = false;
            this.dgv_list.Name = "dgv_list";
            this.dgv_list.ReadOnly = true;
            this.dgv_list.RowHeadersVisible = false;
            this.dgv_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_list.CellDoubleClick += new DataGridViewCellEventHandler(dgv_list_CellDoubleClick);

            this.CancelButton = this.ub_close;
            this.ClientSize = new Size(460, 300);
            // The fill grid is added before the top-docked panel, so the panel takes its strip
            // first and the grid fills the rest.
            this.Controls.Add(this.dgv_list);
            this.Controls.Add(this.panel_top);
            this.Name = "FormAttachInfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "附件";
            this.Load += new EventHandler(FormAttachInfo_Load);
            this.ResumeLayout(false);
        }

        private void FormAttachInfo_Load(object sender, EventArgs e)
        {
            BindList();
        }

        /// <summary>业务记录 ID（数字）</summary>
        private long YwId
        {
            // Throws if str_ywid is empty or not a number, so the caller must set it before the
            // form loads.
            get { return Convert.ToInt64(str_ywid); }
        }

        private void BindList()
        {
            // Rows are matched through their type's VC_TABLENO, so the record's attachments of
            // every type defined for that table are listed.
            string str_sql = @"SELECT A.ID,A.NVC_FILENAME,A.NVC_USER
                                 FROM T_BS_ATTACHINFO A INNER JOIN T_BS_ATTACHTYPE B ON A.I_ID_TYPE = B.ID
                                WHERE B.VC_TABLENO = @p0 AND A.I_ID_BS = @p1
                                ORDER BY A.ID";
            DataTable dt = ServiceLib.serviceDbHelper.Query(str_sql, str_table, YwId).Tables[0];
            dgv_list.DataSource = dt;
            // Columns are looked up by the names selected above; ID and NVC_USER stay in the row
            // for open and delete but are hidden.
            dgv_list.Columns["ID"].Visible = false;
            dgv_list.Columns["NVC_USER"].Visible = false;
            dgv_list.Columns["NVC_FILENAME"].HeaderText = "文件名";
        }

        private DataRow SelectedRow()
        {
            // Shows its own message when nothing is selected, so callers only need to return on
            // null.
            if (dgv_list.CurrentRow == null)
            {
                Msg.Alert("请选择附件");
                return null;
            }
            // The grid is bound to a DataTable, so each bound item is a DataRowView.
            return ((DataRowView)dgv_list.CurrentRow.DataBoundItem).Row;
        }

        /// <summary>
        /// 上传文件并登记到 T_BS_ATTACHINFO
        /// </summary>
        private void ub_upload_Click(object sender, EventArgs e)
        {
            // The lowest attachment type ID for this table becomes the new row's I_ID_TYPE.
            object obj_type = ServiceLib.serviceDbHelper.GetSingle("SELECT MIN(ID) FROM T_BS_ATTACHTYPE WHERE VC_TABLENO = @p0", str_table);
            if (obj_type == null)
            {
                Msg.Alert("未定义附件类型");
                return;
            }
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                // The ID is taken before uploading because it is part of the server file name,
                // e.g. record 12, ID 345 and a .pdf file give 12_345.pdf.
                string str_id = PublicFunction.GetNextID("T_BS_ATTACHINFO");
                string str_serverName = YwId + "_" + str_id + Path.GetExtension(ofd.FileName);
                // The server folder UploadFile\<table>\fujian matches the fujian/ prefix stored in
                // NVC_USER and the /UploadFile/<table>/ prefix used when opening.
                string str_url = ServiceLib.str_servicehost + "/Frame/hx_UploadFile.ashx?action=UploadFile2&webDirName=UploadFile\\" + str_table + "\\fujian&serverFileName=" + str_serverName;
                try
                {
                    // The upload comes before the insert, so a failed upload returns without
                    // adding a row.
                    new RequestFile(false).UpdateFile(str_url, ofd.FileName, null);
                }
                catch (Exception ex)
                {
                    Msg.Alert("上传失败：" + ex.Message);
                    return;
                }

                // NVC_FILENAME keeps the local file name for display; NVC_USER keeps the relative
                // path that the open button joins to the host.
                ServiceLib.serviceDbHelper.ExecuteSql("INSERT INTO T_BS_ATTACHINFO(ID,NVC_FILENAME,NVC_USER,I_ID_TYPE,I_ID_BS) VALUES(@p0,@p1,@p2,@p3,@p4)",
                                                      Convert.ToInt64(str_id), Path.GetFileName(ofd.FileName), "fujian/" + str_serverName, obj_type, YwId);
            }
            // Reached only after a completed insert, since every other path returns earlier.
            BindList();
        }

        /// <summary>
        /// 用系统默认程序打开附件
        /// </summary>
        private void ub_open_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow();
            if (row == null)
                return;
            try
            {
                // E.g. table T1 and NVC_USER fujian/12_345.pdf open
                // host/UploadFile/T1/fujian/12_345.pdf; Process.Start passes the URL to the
                // default handler.
                Process.Start(ServiceLib.str_servicehost + "/UploadFile/" + str_table + "/" + row["NVC_USER"]);
            }
            catch (Exception ex)
            {
                Msg.Alert("打开附件失败：" + ex.Message);
            }
        }

        private void dgv_list_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                ub_open_Click(sender, e);
        }

        private void ub_delete_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRow();
            if (row == null)
                return;
            if (MessageBox.Show("确认要删除所选附件吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            // Removes only the T_BS_ATTACHINFO row, then reloads the list.
            ServiceLib.serviceDbHelper.ExecuteSql("DELETE FROM T_BS_ATTACHINFO WHERE ID = @p0", row["ID"]);
            BindList();
        }
    }
}
