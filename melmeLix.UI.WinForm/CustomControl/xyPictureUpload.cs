/*
 * A tile for one certificate image. SetData stores an xyPictureUploadData, shows its title and
 * starts an asynchronous load of the thumbnail address, or of the original when there is no
 * thumbnail. If the thumbnail fails, the completion handler falls back to the original. The upload
 * button is hidden when StrType is READ. It lets the user pick a local image and sends it to
 * UploadUrlHost plus the file-name part of FileName; on success it shows the local copy. Until
 * SetData has been called, the button does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.Lib;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 图片上传框：显示一张证照的缩略图，新增/修改时可选择本地图片上传到文件服务
    /// </summary>
    public class xyPictureUpload : UserControl
    {
        /// <summary>服务器上的保存目录</summary>
        public string UploadDir { get; set; }

        /// <summary>上传地址，末尾接服务器文件名</summary>
        public string UploadUrlHost { get; set; }

        /// <summary>操作类型 ADD/EDIT/READ（READ 时不能上传）</summary>
        public string StrType
        {
            get { return str_type; }
            set
            {
                // Null becomes empty, so the getter never returns null and the comparison below is
                // well defined.
                str_type = value ?? "";
                // Every value except exactly "READ", including an empty one, shows the button.
                ub_upload.Visible = str_type != "READ";
            }
        }

        private string str_type = "";
        /// <summary>
        /// The record is shared by SetData, the load-completion handler and the upload handler.
        /// </summary>
        private xyPictureUploadData data;
        private Label lab_title;
        private PictureBox pic;
        private Button ub_upload;

        public xyPictureUpload()
        {
            this.lab_title = new Label();
            this.pic = new PictureBox();
            this.ub_upload = new Button();
            this.SuspendLayout();

            this.lab_title.Dock = DockStyle.Top;
            this.lab_title.Height = 20;
            this.lab_title.Name = "lab_title";
            this.lab_title.TextAlign = ContentAlignment.MiddleLeft;

            this.ub_upload.Dock = DockStyle.Bottom;
            this.ub_upload.Height = 24;
            this.ub_upload.Name = "ub_upload";
            this.ub_upload.Text = "上传";
            this.ub_upload.Click += new EventHandler(ub_upload_Click);

            this.pic.BorderStyle = BorderStyle.FixedSingle;
            this.pic.Dock = DockStyle.Fill;
            this.pic.Name = "pic";
            this.pic.SizeMode = PictureBoxSizeMode.Zoom;
            // With WaitOnLoad off, LoadAsync returns at once. Load errors arrive in LoadCompleted
            // rather than as exceptions from SetData.
            this.pic.WaitOnLoad = false;
            this.pic.LoadCompleted += new AsyncCompletedEventHandler(pic_LoadCompleted);

            // pic sits at index 0, so the Top title and the Bottom button dock first and the
            // picture fills what is left between them.
            this.Controls.Add(this.pic);
            this.Controls.Add(this.ub_upload);
            this.Controls.Add(this.lab_title);
            this.Size = new Size(275, 167);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 设置证照信息并加载缩略图（没有缩略图时加载原图）
        /// </summary>
        public void SetData(xyPictureUploadData data)
        {
            // data must not be null; its Title is read at once.
            this.data = data;
            this.lab_title.Text = data.Title;
            // The old picture is cleared first, so a previous record's image does not stay visible
            // while loading or when both addresses are empty.
            this.pic.Image = null;
            if (!string.IsNullOrEmpty(data.SmallFileName))
                this.pic.LoadAsync(data.SmallFileName);
            else if (!string.IsNullOrEmpty(data.FileName))
                this.pic.LoadAsync(data.FileName);
        }

        private void pic_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Successful loads need nothing more. A null record can only mean SetData was never
            // called.
            if (e.Error == null || data == null)
                return;
            this.pic.Image = null;
            // A failed load whose location is the thumbnail retries with the original. A failure
            // of the original is not retried, so the fallback happens at most once per SetData.
            if (this.pic.ImageLocation == data.SmallFileName && !string.IsNullOrEmpty(data.FileName))
                this.pic.LoadAsync(data.FileName);
        }

        /// <summary>
        /// 选择图片上传，服务器文件名同 FileName 的文件名部分（如 12_cszp.jpg）
        /// </summary>
        private void ub_upload_Click(object sender, EventArgs e)
        {
            if (data == null)
                return;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                // The server name is the part after the last '/'. For example, "files/12_cszp.jpg"
                // gives "12_cszp.jpg", and a value with no '/' is used whole because LastIndexOf
                // returns -1.
                string str_serverName = data.FileName.Substring(data.FileName.LastIndexOf('/') + 1);
                try
                {
                    new RequestFile(false).UpdateFile(UploadUrlHost + str_serverName, ofd.FileName, null);
                }
                catch (Exception ex)
                {
                    // Returning here leaves the displayed picture unchanged after a failed upload.
                    Msg.Alert("上传失败：" + ex.Message);
                    return;
                }
                // The image is copied into a new Bitmap and the original is disposed. This
                // releases the lock Image.FromFile keeps on the local file.
                using (Image img = Image.FromFile(ofd.FileName))
                {
                    this.pic.Image = new Bitmap(img);
                }
            }
        }
    }

    /// <summary>
    /// 图片上传框的数据
    /// </summary>
    public class xyPictureUploadData
    {
        /// <summary>单据 ID</summary>
        public string BillId { get; set; }
        /// <summary>标题（如“车身照片”）</summary>
        public string Title { get; set; }
        /// <summary>证照类别 Key</summary>
        public string TypeKey { get; set; }
        /// <summary>原图地址</summary>
        public string FileName { get; set; }
        /// <summary>缩略图地址</summary>
        public string SmallFileName { get; set; }
    }
}
