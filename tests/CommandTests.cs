using System.Data;
using System.Drawing;
using System.IO;
using System.Web;
using Jaltavo.Command;
using Xunit;

namespace Jaltavo.Tests
{
    public class CommandTests
    {
        [Fact]
        public void CaptchaPageDrawsTheCodeKeptInTheCookie()
        {
            Response r = Site.Get("Main/VerifyCode.aspx");
            Assert.Equal(200, r.Status);
            Assert.Equal("image/png", r.Headers["Content-Type"].Split(';')[0]);
            using (Bitmap image = new Bitmap(new MemoryStream(r.Body)))
                Assert.True(image.Width > 0);
            Assert.Matches("^[2-9A-Z]{4}$", r.Cookie("VerifyCode"));
        }

        [Fact]
        public void CipherRoundTripsOnlyWithItsKey()
        {
            string text = "1,1,admin,系统管理员,3,管理员,3,,2026-12-10,";
            string hex = Utils.MD5Encrypt(text, Utils.SystemKeys);
            Assert.Matches("^[0-9A-F]+$", hex);
            Assert.Equal(text, Utils.MD5Decrypt(hex, Utils.SystemKeys));
            Assert.ThrowsAny<System.Exception>(() => Assert.Equal(text, Utils.MD5Decrypt(hex, "other")));
        }

        [Fact]
        public void ShowPageLinksTheNeighbourPagesWithTheSearch()
        {
            string first = Utils.ShowPage(25, 1, 10, "List.aspx", "&t=0&n=a");
            Assert.Contains("共25条 第1/3页", first);
            Assert.Contains("<a href='List.aspx?page=2&t=0&n=a'>下一页</a>", first);
            Assert.Contains("<a href='List.aspx?page=3&t=0&n=a'>尾页</a>", first);
            Assert.DoesNotContain("上一页</a>", first);
            string last = Utils.ShowPage(25, 3, 10, "List.aspx", "");
            Assert.Contains("<a href='List.aspx?page=2'>上一页</a>", last);
            Assert.DoesNotContain("下一页</a>", last);
        }

        [Fact]
        public void ConfigIsReadAndUpdatedInPlace()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Jaltavo><Global><CurrentAppStyle>Default</CurrentAppStyle><CacheEnabled>false</CacheEnabled></Global></Jaltavo>");
            ConfigHelp.UpdateConfig(path, "CurrentAppStyle", "Blue");
            Assert.Equal("Blue", ConfigHelp.ReadConfig(path, "CurrentAppStyle"));
            DataSet ds = ConfigHelp.ReadConfig(path);
            Assert.Equal("false", ds.Tables["Global"].Rows[0]["CacheEnabled"]);
            Assert.Null(ConfigHelp.ReadConfig(path, "Missing"));
            File.Delete(path);
        }

        [Fact]
        public void CacheDropsByKeyAndByPrefix()
        {
            HttpRuntime.Cache.Insert("IJaltavo_Menu_getMenuByAll_1", 1);
            HttpRuntime.Cache.Insert("IJaltavo_Menu_getMenuByAll_2", 2);
            HttpRuntime.Cache.Insert("IJaltavo_Menu_getMenuByRole_1", 3);
            Jaltavo.Command.Cache.Del("IJaltavo_Menu_getMenuByAll_1");
            Assert.Null(HttpRuntime.Cache["IJaltavo_Menu_getMenuByAll_1"]);
            Assert.NotNull(HttpRuntime.Cache["IJaltavo_Menu_getMenuByAll_2"]);
            Jaltavo.Command.Cache.Del("IJaltavo_Menu_getMenuByAll_", true);
            Assert.Null(HttpRuntime.Cache["IJaltavo_Menu_getMenuByAll_2"]);
            Assert.NotNull(HttpRuntime.Cache["IJaltavo_Menu_getMenuByRole_1"]);
        }

        [Fact]
        public void ShippedLicenceIsRefusedHere()
        {
            Assert.Equal("demo.wxtcom.com|80|2012-12-20", Utils.MD5Decrypt(new Jaltavo.License.Jaltavo_License().CheckAppLicense(), Utils.SystemKeys));
            Assert.Equal("证书与域名不符", Site.Run(() => new Jaltavo.Config.License().CheckLicense()));
        }
    }
}
