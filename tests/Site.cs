using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jaltavo.Tests
{
    /// <summary>
    /// The assembled site (out/site) copied to a temporary folder, on the database jaltavo_test,
    /// hosted in an ASP.NET domain of this process. Requests run the whole pipeline (web.config,
    /// Global.asax, the URL module); Run executes code inside that domain with an HttpContext.
    /// </summary>
    public class Site
    {
        private static Host host;
        public static string Dir;
        /// <summary>This run's own databases, so that runs don't meet.</summary>
        public static readonly string TestDb = "jaltavo_test" + System.Diagnostics.Process.GetCurrentProcess().Id, MeetingDb = "meeting_test" + System.Diagnostics.Process.GetCurrentProcess().Id;
        public const string Db = "Server=127.0.0.1;Port=3307;User Id=jaltavo;Password=jaltavo;CharSet=utf8;Allow User Variables=true";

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
            Dir = Path.Combine(Path.GetTempPath(), "jaltavo-site-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(root, "out", "site"), Dir);
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                string to = Path.Combine(Dir, "bin", Path.GetFileName(dll));
                if (!File.Exists(to)) File.Copy(dll, to);
            }
            Replace("Config/DbConn.config", "<DbDataBase>jaltavo</DbDataBase>", "<DbDataBase>" + TestDb + "</DbDataBase>");
            Replace("Config/MeetingConn.config", "<DbDataBase>meeting</DbDataBase>", "<DbDataBase>" + MeetingDb + "</DbDataBase>");
            LoadDatabase(TestDb, Path.Combine(root, "db", "schema.sql"));
            LoadDatabase(MeetingDb, Path.Combine(root, "stubs", "meeting.sql"));
            host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", Dir);
        }

        private static void Replace(string file, string from, string to)
        {
            string path = Path.Combine(Dir, file);
            File.WriteAllText(path, File.ReadAllText(path).Replace(from, to));
        }

        private static void LoadDatabase(string name, string schema)
        {
            using (MySqlConnection conn = new MySqlConnection(Db))
            {
                conn.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + name + "; CREATE DATABASE " + name + " CHARACTER SET utf8mb4; USE " + name + ";", conn).ExecuteNonQuery();
                new MySqlScript(conn, File.ReadAllText(schema)).Execute();
            }
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }

        /// <summary>Runs SQL on the test database (for setting up rows a test needs).</summary>
        public static object Sql(string sql)
        {
            if (Host == null) return null;
            using (MySqlConnection conn = new MySqlConnection(Db + ";Database=" + TestDb))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        /// <summary>Runs f inside the site's ASP.NET domain with an HttpContext; f must capture nothing.</summary>
        public static T Run<T>(Func<T> f)
        {
            return Host.Run(f);
        }

        public static Response Get(string path, Browser browser = null)
        {
            return Host.Request("GET", path, browser == null ? "" : browser.Cookie, null).Keep(browser);
        }

        /// <summary>GETs the page, then posts its form back with the given fields.</summary>
        public static Response Post(string path, Browser browser, params string[] fields)
        {
            Response form = Get(path, browser);
            StringBuilder body = new StringBuilder();
            foreach (Match m in Regex.Matches(form.Text, "<input[^>]*type=\"hidden\"[^>]*name=\"([^\"]+)\"[^>]*value=\"([^\"]*)\""))
            {
                body.Append(m.Groups[1].Value).Append('=').Append(HttpUtility.UrlEncode(HttpUtility.HtmlDecode(m.Groups[2].Value))).Append('&');
            }
            for (int i = 0; i < fields.Length; i += 2)
            {
                body.Append(fields[i]).Append('=').Append(HttpUtility.UrlEncode(fields[i + 1])).Append('&');
            }
            return Host.Request("POST", path, browser.Cookie, body.ToString()).Keep(browser);
        }
    }

    /// <summary>Cookies carried from one request to the next.</summary>
    public class Browser
    {
        public Dictionary<string, string> Cookies = new Dictionary<string, string>();
        public string Cookie
        {
            get
            {
                List<string> list = new List<string>();
                foreach (KeyValuePair<string, string> c in Cookies) list.Add(c.Key + "=" + c.Value);
                return string.Join("; ", list);
            }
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

        public string Cookie(string name)
        {
            foreach (string c in SetCookies)
                if (c.StartsWith(name + "=")) return c.Substring(name.Length + 1).Split(';')[0];
            return null;
        }

        public Response Keep(Browser browser)
        {
            if (browser != null)
                foreach (string c in SetCookies)
                {
                    string pair = c.Split(';')[0];
                    int eq = pair.IndexOf('=');
                    browser.Cookies[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                }
            return this;
        }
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

        public Response Request(string verb, string path, string cookie, string body)
        {
            string[] parts = path.TrimStart('/').Split(new[] { '?' }, 2);
            TestRequest wr = new TestRequest(parts[0], parts.Length > 1 ? parts[1] : "", verb, cookie, body);
            HttpRuntime.ProcessRequest(wr);
            wr.Done.WaitOne(TimeSpan.FromSeconds(60));
            wr.Response.Body = wr.Output.ToArray();
            return wr.Response;
        }
    }

    public class TestRequest : SimpleWorkerRequest
    {
        private readonly string page, verb, cookie;
        private readonly byte[] body;
        public readonly Response Response = new Response();
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public TestRequest(string page, string query, string verb, string cookie, string body)
            : base(page, query, TextWriter.Null)
        {
            this.page = "/" + page;
            this.verb = verb;
            this.cookie = cookie;
            this.body = body == null ? null : Encoding.UTF8.GetBytes(body);
        }

        public override string GetHttpVerbName() { return verb; }
        public override string GetUriPath() { return page; }
        public override string GetFilePath() { return page; }
        public override string GetPathInfo() { return ""; }
        public override string GetRawUrl() { string q = GetQueryString(); return q == "" ? page : page + "?" + q; }
        public override string GetFilePathTranslated() { return Path.Combine(GetAppPathTranslated(), page.Substring(1)); }
        public override string GetRemoteAddress() { return "127.0.0.1"; }

        public override string GetKnownRequestHeader(int index)
        {
            if (index == HeaderCookie) return cookie;
            if (index == HeaderHost) return "127.0.0.1";
            if (body != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
            if (body != null && index == HeaderContentLength) return body.Length.ToString();
            return base.GetKnownRequestHeader(index);
        }

        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return body != null; }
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
