using System;
using System.Text;
using System.Net ;
using System.ComponentModel;

namespace melmeLix.Lib
{
    /// <summary>
    /// Uploads a local file to a server with an HTTP POST, either blocking until the reply arrives
    /// or starting the upload and reporting progress and completion through this class's two
    /// events.
    /// </summary>
    [Description("上传文件类")]
    public class RequestFile
    {
        /// <summary>
        /// 上传文件的代理定义，主要用于异步上传文件的使用
        /// </summary>
        public delegate void UploadFileCompleted_EventHandler(object sender, UploadFileCompletedEventArgs e);

        /// <summary>
        /// 上传文件进度改变的代理定义，主要用于异步上传文件的使用
        /// </summary>
        public delegate void UploadProgressChanged_EventHandler(object sender, UploadProgressChangedEventArgs e);

        [Category("自定义事件")]
        [Description("异步上传,文件上传的进度发现改变的事件")]
        public event UploadProgressChanged_EventHandler UploadProgressChanged_Event;

        [Category("自定义事件")]
        [Description("异步上传,文件上传完成后的事件")]
        public event UploadFileCompleted_EventHandler UploadFileCompleted_Event;

        /// <summary>
        /// 获取或设置是否采用异步上传文件
        /// </summary>
        [Category("自定义属性")]
        [Description("是否采用异步上传文件")]
        [DefaultValue(false)]
        public bool IsAsync { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_isAsync">true：异步上传  false:同步上传</param>
        public RequestFile(bool _isAsync)
        {
           this.IsAsync  = _isAsync;
        }

        /// <summary>
        /// 提交文件
        /// </summary>
        /// <param name="url">接受上传文件的服务端地址</param>
        /// <param name="str_loaclFilePath">本地文件路径</param>
        /// <param name="obj_userToKen">异步中使用，用户联检相当于guid</param>
        public string UpdateFile(string url, string str_loaclFilePath, object obj_userToKen)
        {
            byte[] responseArray = null;
            string strResults = "";
            using (WebClient client = new WebClient())
            {
                if (this.IsAsync == true)
                {
                    // Handlers are attached only in async mode, so neither event of this class
                    // fires for a synchronous upload.
                    client.UploadProgressChanged += new UploadProgressChangedEventHandler(client_UploadProgressChanged);
                    client.UploadFileCompleted += new UploadFileCompletedEventHandler(client_UploadFileCompleted);
                    // The user token comes back as UserState in the progress and completion event
                    // args, which lets one handler tell several concurrent uploads apart.
                    client.UploadFileAsync(new Uri(url), "POST", str_loaclFilePath, obj_userToKen);
                    // No reply exists yet in async mode, so the method returns an empty string;
                    // the server's reply is read from e.Result in the completion event.
                    responseArray = null;
                }
                else
                {
                    // Blocks until the server answers and returns the response body as raw bytes.
                    responseArray = client.UploadFile(new Uri(url), "POST", str_loaclFilePath);
                }
                client.Dispose();
            }

            if (responseArray == null)
                return strResults;


            // Decodes the reply as UTF-8 whatever charset the server declares.
            strResults = Encoding.GetEncoding("UTF-8").GetString(responseArray);
            return strResults;

        }

        /// <summary>
        /// 异步上传文件，进度发生改变处理方法
        /// </summary>
        private void client_UploadProgressChanged(object sender, UploadProgressChangedEventArgs e)
        {
            // Passes the WebClient's sender and args on unchanged, so subscribers see the
            // WebClient as sender rather than this object.
            if(this.UploadProgressChanged_Event != null)
                this.UploadProgressChanged_Event.Invoke(sender, e);
        }

        /// <summary>
        /// 异步上传文件完成时处理方法
        /// </summary>
        private void client_UploadFileCompleted(object sender, UploadFileCompletedEventArgs e)
        {
            if(this.UploadFileCompleted_Event != null)
                this.UploadFileCompleted_Event.Invoke(sender, e);

        }


        /// <summary>
        /// 判断传入文件是否是图片
        /// </summary>
        public string IsPicture(string str_fileName)
        {
            // Only the text after the last dot counts: "photo.v2.JPG" gives "jpg" and returns "1",
            // while a name with no dot such as "readme" is compared whole and returns "0".
            string[] strList = str_fileName.Split('.');
            string str_ext = strList[strList.Length - 1].ToLower();
            // The extension was lowercased first, so "PNG" and "png" both match.
            switch (str_ext)
            {
                case "jpg":
                case "jpeg":
                case "bmp":
                case "gif":
                case "png":
                    // The answer is the string "1" or "0", not a bool, so callers compare strings.
                    return "1";
                default:
                    return "0";
            }
        }
    } 
}
