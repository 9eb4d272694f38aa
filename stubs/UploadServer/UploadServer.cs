// Stand-in for the program's web file service (ServiceLib.str_servicehost, the ServiceHost setting in melmeLix.UI.WinForm's
// App.config), which is not in the repository. It stores what Frame/hx_UploadFile.ashx?action=UploadFile2
// &webDirName=<folder>&serverFileName=<name> receives (the multipart/form-data POST of melmeLix.Lib.RequestFile)
// as <root>/<folder>/<name>, and serves the stored files back under /UploadFile/...
// Usage: mono UploadServer.exe [prefix, default http://127.0.0.1:8085/] [root folder, default ./files]
using System;
using System.IO;
using System.Net;
using System.Text;

class UploadServer
{
    static void Main(string[] args)
    {
        string root = Path.GetFullPath(args.Length > 1 ? args[1] : "files");
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8085/");
        listener.Start();
        Console.WriteLine("UploadServer: " + root);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            try
            {
                Handle(ctx.Request, ctx.Response, root);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                ctx.Response.StatusCode = 500;
            }
            ctx.Response.Close();
        }
    }

    static void Handle(HttpListenerRequest req, HttpListenerResponse res, string root)
    {
        string path = Uri.UnescapeDataString(req.Url.AbsolutePath);
        byte[] reply = null;
        if (req.HttpMethod == "POST" && path.EndsWith("/hx_UploadFile.ashx") && req.QueryString["action"] == "UploadFile2")
        {
            string file = Local(root, req.QueryString["webDirName"] + "/" + req.QueryString["serverFileName"]);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            MemoryStream body = new MemoryStream();
            req.InputStream.CopyTo(body);
            File.WriteAllBytes(file, FilePart(body.ToArray(), req.ContentType));
            Console.WriteLine("stored " + file);
            reply = Encoding.UTF8.GetBytes("1");
        }
        else if (req.HttpMethod == "GET" && path.StartsWith("/UploadFile/") && File.Exists(Local(root, path)))
            reply = File.ReadAllBytes(Local(root, path));
        else
            res.StatusCode = 404;
        if (reply != null)
            res.OutputStream.Write(reply, 0, reply.Length);
    }

    /// <summary>The folder the client names with backslashes or slashes, below the root.</summary>
    static string Local(string root, string relative)
    {
        return Path.Combine(root, relative.Replace('\\', '/').TrimStart('/'));
    }

    /// <summary>The bytes of the first part of a multipart/form-data body (the whole body when it is not multipart).</summary>
    static byte[] FilePart(byte[] body, string contentType)
    {
        int b = contentType == null ? -1 : contentType.IndexOf("boundary=");
        if (b < 0)
            return body;
        byte[] boundary = Encoding.ASCII.GetBytes("\r\n--" + contentType.Substring(b + 9).Trim('"'));
        int start = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), 0) + 4;
        int end = IndexOf(body, boundary, start);
        byte[] part = new byte[end - start];
        Array.Copy(body, start, part, 0, part.Length);
        return part;
    }

    static int IndexOf(byte[] data, byte[] find, int from)
    {
        for (int i = from; i <= data.Length - find.Length; i++)
        {
            int j = 0;
            while (j < find.Length && data[i + j] == find[j]) j++;
            if (j == find.Length)
                return i;
        }
        return -1;
    }
}
