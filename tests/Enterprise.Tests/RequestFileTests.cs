/*
 * These tests upload a temporary file through RequestFile to a local HttpListener. The server runs
 * on a background thread and answers "saved" when the posted body contains the file's text,
 * otherwise "empty". The constructor picks a free loopback port, starts the listener and the
 * thread, and writes the file. Dispose closes the listener, which ends the serving loop, and
 * deletes the file. The synchronous test expects UpdateFile to return the reply directly. The
 * asynchronous test expects an empty string at once and the reply later through
 * UploadFileCompleted_Event.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using melmeLix.Lib;
using Xunit;

namespace Enterprise.Tests
{
    public class RequestFileTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string url;
        private readonly string file = Path.GetTempFileName();

        public RequestFileTests()
        {
            // Binding to port 0 lets the operating system choose a free port. The probe is stopped
            // so HttpListener can take that port for its prefix.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/upload/";
            probe.Stop();
            listener.Prefixes.Add(url);
            listener.Start();
            // The thread is a background thread, so its endless loop does not keep the test
            // process alive.
            new Thread(Serve) { IsBackground = true }.Start();
            File.WriteAllText(file, "car-photo-bytes");
        }

        // Replies "saved" when the posted body holds the file's content.
        private void Serve()
        {
            // After Dispose closes the listener, GetContext throws. The empty catch ends the
            // thread quietly at that point.
            try
            {
                while (true)
                {
                    HttpListenerContext ctx = listener.GetContext();
                    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    byte[] reply = Encoding.UTF8.GetBytes(body.Contains("car-photo-bytes") ? "saved" : "empty");
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            listener.Close();
            File.Delete(file);
        }

        [Fact]
        public void UploadsSynchronouslyAndReturnsReply()
        {
            // With false, UpdateFile is expected to block and return the server's reply text. The
            // third argument is passed as null here.
            Assert.Equal("saved", new RequestFile(false).UpdateFile(url, file, null));
        }

        [Fact]
        public void UploadsAsynchronouslyAndRaisesCompleted()
        {
            RequestFile rf = new RequestFile(true);
            string reply = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // e.Result holds the raw reply bytes, which are decoded as UTF-8. On failure the error
            // message is stored instead, so the assertion shows what went wrong. done releases the
            // waiting test.
            rf.UploadFileCompleted_Event += (s, e) => { reply = e.Error == null ? Encoding.UTF8.GetString(e.Result) : e.Error.Message; done.Set(); };

            // The asynchronous call returns "" at once. The test then waits up to 15 seconds for
            // the completion handler.
            Assert.Equal("", rf.UpdateFile(url, file, "token"));
            Assert.True(done.WaitOne(15000));
            Assert.Equal("saved", reply);
        }

        [Fact]
        public void IsPictureByExtension()
        {
            RequestFile rf = new RequestFile(false);
            // A name with several dots and an upper-case extension still counts as a picture. The
            // results are the strings "1" and "0", not booleans.
            Assert.Equal("1", rf.IsPicture("car.front.JPG"));
            Assert.Equal("0", rf.IsPicture("driver.txt"));
        }
    }
}
