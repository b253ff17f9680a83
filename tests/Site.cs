using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jaltavo.Tests
{
    /// <summary>
    /// The assembled site (out/site) copied to a temporary folder,
    /// hosted in an ASP.NET domain of this process. Requests run the whole pipeline (web.config,
    /// Global.asax, the URL module); Run executes code inside that domain with an HttpContext.
    /// </summary>
    public class Site
    {
        private static Host host;

        public static Host Host
        {
            get
            {
                lock (typeof(Site))
                {
                    if (host == null) Start();
                    return host;
                }
            }
        }

        private static void Start()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Jaltavo.slnx"))) root = Path.GetDirectoryName(root);
            string dir = Path.Combine(Path.GetTempPath(), "jaltavo-site-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(root, "out", "site"), dir);
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                string to = Path.Combine(dir, "bin", Path.GetFileName(dll));
                if (!File.Exists(to)) File.Copy(dll, to);
            }
            host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", dir);
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>Runs f inside the site's ASP.NET domain with an HttpContext; f must capture nothing.</summary>
        public static T Run<T>(Func<T> f)
        {
            return Host.Run(f);
        }

        public static Response Get(string path, string remoteAddress = "127.0.0.1")
        {
            return Host.Request(path, remoteAddress);
        }
    }

    [Serializable]
    public class Response
    {
        public int Status;
        public Dictionary<string, string> Headers = new Dictionary<string, string>();
        public List<string> SetCookies = new List<string>();
        public byte[] Body;
        public string Text { get { return Encoding.UTF8.GetString(Body); } }
        public string Location { get { string l; return Headers.TryGetValue("Location", out l) ? HttpUtility.UrlDecode(l) : null; } }
    }

    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public T Run<T>(Func<T> f)
        {
            HttpContext old = HttpContext.Current;
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("Default.aspx", "", new StringWriter()));
            try { return f(); }
            finally { HttpContext.Current = old; }
        }

        public Response Request(string path, string remoteAddress)
        {
            string[] parts = path.TrimStart('/').Split(new[] { '?' }, 2);
            TestRequest wr = new TestRequest(parts[0], parts.Length > 1 ? parts[1] : "", remoteAddress);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne(TimeSpan.FromSeconds(60));
            wr.Response.Body = wr.Output.ToArray();
            return wr.Response;
        }
    }

    public class TestRequest : SimpleWorkerRequest
    {
        private readonly string page, remoteAddress;
        public readonly Response Response = new Response();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public TestRequest(string page, string query, string remoteAddress)
            : base(page, query, TextWriter.Null)
        {
            this.page = "/" + page;
            this.remoteAddress = remoteAddress;
        }

        public override string GetUriPath() { return page; }
        public override string GetFilePath() { return page; }
        public override string GetPathInfo() { return ""; }
        public override string GetRawUrl() { string q = GetQueryString(); return q == "" ? page : page + "?" + q; }
        public override string GetFilePathTranslated() { return Path.Combine(GetAppPathTranslated(), page.Substring(1)); }
        public override string GetRemoteAddress() { return remoteAddress; }

        public override string GetKnownRequestHeader(int index)
        {
            if (index == HeaderHost) return "127.0.0.1";
            return base.GetKnownRequestHeader(index);
        }

        public override void SendStatus(int statusCode, string statusDescription) { Response.Status = statusCode; }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (name == "Set-Cookie") Response.SetCookies.Add(value);
            else Response.Headers[name] = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void EndOfRequest() { Done.Set(); }
    }
}
