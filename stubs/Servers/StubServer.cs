// Shared base of the stand-in servers: a plain HttpListener on 127.0.0.1 answering GETs with a text body.
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Servers
{
    public abstract class StubServer
    {
        readonly HttpListener listener = new HttpListener();
        public int Port { get; }

        protected StubServer(int port)
        {
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            Task.Run(Loop);
        }

        // The file name at the end of the path (so "//a/b/x.php" and "/x.php" both give "x.php").
        protected abstract string Answer(string file, HttpListenerRequest request, out int status);

        async Task Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                int status;
                string body;
                try
                {
                    string path = context.Request.RawUrl.Split('?')[0];
                    body = Answer(path.Substring(path.LastIndexOf('/') + 1), context.Request, out status);
                }
                catch (Exception e) { status = 500; body = e.Message; }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
