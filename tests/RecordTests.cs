using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using Jaltavo.Stubs;
using Xunit;

namespace Jaltavo.Tests
{
    public class RecordTests
    {
        private const string F2 = "课程 & 'exam' <b>x</b>", F3 = "  成绩: \"95\" </f3> ";

        [Fact]
        public void PostedRecordArrivesWholeAtTheRecordService()
        {
            try { new WebClient().DownloadString(RecordService.Prefix + "records"); }
            catch (WebException) { RecordService.Start(); }

            string f1 = Site.Run(() =>
            {
                string v = "学员 \"张三\" <" + Guid.NewGuid() + "> & Ünï";
                new Jaltavo.Web.DaldaVex.JaltavoRecordSoapClient().PostJaltavoRecord(v, F2, F3);
                return v;
            });

            XElement record = XDocument.Load(RecordService.Prefix + "records").Root.Elements("record")
                .Single(r => (string)r.Element("f1") == f1);
            Assert.Equal(F2, (string)record.Element("f2"));
            Assert.Equal(F3, (string)record.Element("f3"));
        }
    }
}
