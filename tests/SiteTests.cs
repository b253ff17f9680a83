using Xunit;

namespace Jaltavo.Tests
{
    /// <summary>The pages as a browser meets them: errors and the static pages.</summary>
    public class SiteTests
    {
        [Fact]
        public void UnhandledErrorShowsOnTheErrorPage()
        {
            Response r = Site.Get("Main/NoSuchPage.aspx");
            Assert.StartsWith("/error/Error.aspx", r.Location);
            string text = Site.Get(r.Location).Text;
            Assert.Contains("NoSuchPage.aspx", text);
            Assert.Contains("at System.Web.", text);

            Site.Get("Main/NoSuchPage.aspx", "192.0.2.7");
            Assert.DoesNotContain("at System.Web.", Site.Get(r.Location, "192.0.2.7").Text);
        }

        [Fact]
        public void StaticPagesAnswer()
        {
            Assert.Contains("用户协议", Site.Get("Main/Treaty.aspx").Text);
            Assert.Contains("Jaltavo", Site.Get("Main/JaltavoAppInfo.aspx").Text);
            Assert.Contains("IP", Site.Get("error/ErrorIP.aspx").Text);
            Assert.Contains("证书", Site.Get("error/LicenseDue.aspx").Text);
            Assert.Contains("StyleList.aspx", Site.Get("admin/Main/LeftFream.aspx").Text);
        }
    }
}
