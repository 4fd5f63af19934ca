using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace TalvoLio.Tests
{
    /// <summary>
    /// Test helper: a one-port HTTP listener on 127.0.0.1 that answers each request with what the
    /// test's handler returns and remembers the last request body. A redirect (3xx) answer's text is
    /// its Location.
    /// </summary>
    public sealed class LocalHttpServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<HttpListenerRequest, string, Tuple<int, string>> handler;
        public string LastBody;
        public string LastAuthorization;

        public LocalHttpServer(int port, Func<HttpListenerRequest, string, Tuple<int, string>> handler)
        {
            this.handler = handler;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch { return; }
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                LastBody = body;
                LastAuthorization = context.Request.Headers["Authorization"];
                Tuple<int, string> answer = handler(context.Request, body);
                byte[] bytes = Encoding.UTF8.GetBytes(answer.Item2);
                context.Response.StatusCode = answer.Item1;
                if (answer.Item1 / 100 == 3) context.Response.RedirectLocation = answer.Item2;
                // No keep-alive: a client must not reuse a connection to a server a previous test closed.
                context.Response.KeepAlive = false;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
