// A stand-in for the record service that Jaltavo.Web.DaldaVex.JaltavoRecordSoapClient calls; it is
// not that service. It listens on http://127.0.0.1:8081/, answers the SOAP 1.1 action
// http://tempuri.org/PostJaltavoRecord (any path, e.g. /JaltavoRecord.asmx) by keeping the record's
// f1, f2 and f3 in memory, and lists every record kept so far on GET /records as XML:
// <records><record><f1>..</f1><f2>..</f2><f3>..</f3></record>...</records> (a null field is left out).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Jaltavo.Stubs
{
    public static class RecordService
    {
        public const string Prefix = "http://127.0.0.1:8081/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Tempuri = "http://tempuri.org/";
        private static readonly List<string[]> records = new List<string[]>();

        public static void Main()
        {
            Start();
            Console.WriteLine("record service stand-in on " + Prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts listening and serves requests on a background thread.</summary>
        public static void Start()
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            new Thread(() => { while (true) Serve(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        private static void Serve(HttpListenerContext c)
        {
            string action = (c.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string text;
            if (c.Request.HttpMethod == "POST" && action == "http://tempuri.org/PostJaltavoRecord")
            {
                XElement call = XDocument.Load(c.Request.InputStream, LoadOptions.PreserveWhitespace)
                    .Root.Element(Soap + "Body").Element(Tempuri + "PostJaltavoRecord");
                lock (records)
                    records.Add(new[] { (string)call.Element(Tempuri + "f1"), (string)call.Element(Tempuri + "f2"), (string)call.Element(Tempuri + "f3") });
                text = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                    new XElement(Soap + "Body", new XElement(Tempuri + "PostJaltavoRecordResponse"))).ToString(SaveOptions.DisableFormatting);
            }
            else if (c.Request.HttpMethod == "GET" && c.Request.Url.AbsolutePath == "/records")
            {
                XElement list = new XElement("records");
                lock (records)
                    foreach (string[] r in records)
                        list.Add(new XElement("record", r[0] == null ? null : new XElement("f1", r[0]),
                            r[1] == null ? null : new XElement("f2", r[1]), r[2] == null ? null : new XElement("f3", r[2])));
                text = list.ToString();
            }
            else
            {
                c.Response.StatusCode = 404;
                text = "<error>not found</error>";
            }
            byte[] body = Encoding.UTF8.GetBytes(text);
            c.Response.ContentType = "text/xml; charset=utf-8";
            c.Response.ContentLength64 = body.Length;
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }
    }
}
