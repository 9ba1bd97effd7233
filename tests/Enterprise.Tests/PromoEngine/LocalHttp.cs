using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Enterprise.Tests.PromoEngineTests
{
    /// <summary>
    /// The tests that talk to a LocalHttp with a short request timeout run alone: beside the other test classes,
    /// whose blocking calls starve Mono's thread pool, a request could wait past its timeout ("Login fallito").
    /// </summary>
    [Xunit.CollectionDefinition(Name, DisableParallelization = true)]
    public class LocalHttpCollection
    {
        public const string Name = "LocalHttp";
    }

    /// <summary>
    /// An HTTP server on 127.0.0.1 (a free port) for the engines' services: each request is answered by
    /// the handler (method, path with query, body) and recorded. It stops when disposed, at the latest after 60 s.
    /// </summary>
    internal sealed class LocalHttp : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Func<string, string, string, Tuple<int, string>> handler;
        private readonly Timer stopTimer;

        public readonly List<string> Requests = new List<string>();

        public readonly List<System.Collections.Specialized.NameValueCollection> Headers = new List<System.Collections.Specialized.NameValueCollection>();

        public List<string> Authorizations => Headers.ConvertAll(headers => headers["Authorization"]);

        public string Url { get; }

        public LocalHttp(Func<string, string, string, Tuple<int, string>> handler)
        {
            this.handler = handler;
            Url = "http://127.0.0.1:" + FreePort() + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            stopTimer = new Timer(_ => Dispose(), null, 60000, Timeout.Infinite);
        }

        /// <summary>A port on 127.0.0.1 that nothing listens on now.</summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public static Tuple<int, string> Reply(string content, int status = 200) => Tuple.Create(status, content);

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch { return; }
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                string path = context.Request.Url.PathAndQuery;
                lock (Requests)
                {
                    Requests.Add(context.Request.HttpMethod + " " + path + (body.Length > 0 ? " " + body : ""));
                    Headers.Add(context.Request.Headers);
                }
                Tuple<int, string> answer;
                try { answer = handler(context.Request.HttpMethod, path, body); }
                catch (Exception ex) { answer = Reply(ex.Message, 500); }
                byte[] bytes = Encoding.UTF8.GetBytes(answer.Item2 ?? "");
                context.Response.StatusCode = answer.Item1;
                context.Response.ContentType = answer.Item2 != null && answer.Item2.StartsWith("<") ? "text/xml" : "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            stopTimer?.Dispose();
            if (listener.IsListening)
            {
                listener.Stop();
                listener.Close();
            }
        }
    }
}
