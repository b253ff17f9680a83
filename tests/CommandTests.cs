using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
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
            Assert.Single(r.SetCookies, c => Regex.IsMatch(c, "^[^=]+=[2-9A-Z]{4};"));
        }

        [Fact]
        public void ShippedLicenceIsRefusedHere()
        {
            Assert.NotEqual("", Site.Run(() => new Jaltavo.Config.License().CheckLicense()));
        }
    }
}
