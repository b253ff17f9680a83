using System;
using Xunit;

namespace Jaltavo.Tests
{
    /// <summary>The pages as a browser meets them: login, admin frames, styles, errors, the licence wall.</summary>
    public class SiteTests
    {
        private static Browser LogIn(string name, string pwd, out Response r, string code = null, string page = "stagelogin?ReturnUrl=%2fadmin%2fMain%2fMain.aspx")
        {
            Browser b = new Browser();
            Site.Get("Main/VerifyCode.aspx", b);
            r = Site.Post(page, b, "bgName", name, "bgPwd", pwd, "bgCode", code ?? b.Cookies["VerifyCode"].ToLower(), "Button1", "登录");
            return b;
        }

        private static string NewUser(int rId)
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Site.Sql("insert into wxt_user(companyId,uName,uPwd,uNameReal,rId) values(1,'" + name + "',UPPER(MD5('pw')),'张老师'," + rId + ")");
            return name;
        }

        [Fact]
        public void LoginGivesTheTicketAndGoesBackToReturnUrl()
        {
            Response r;
            Browser b = LogIn("admin", "jaltavo", out r, page: "stagelogin?ReturnUrl=%2fadmin%2fMain%2fTop.aspx");
            Assert.Equal(302, r.Status);
            Assert.Equal("/admin/Main/Top.aspx", r.Location);
            b = LogIn("admin", "jaltavo", out r, page: "stagelogin");
            Assert.Equal("/admin/Main/Main.aspx", r.Location);
            Assert.Contains("JaltavoAuth", b.Cookies.Keys);
            Assert.Contains("<frame name=\"Top\" src=\"Top.aspx\"", Site.Get("admin/Main/Main.aspx", b).Text);
            Assert.Contains("系统管理员", Site.Get("admin/Main/Top.aspx", b).Text);
            Assert.Contains("StyleList.aspx", Site.Get("admin/Main/LeftFream.aspx", b).Text);
            Assert.Contains("src='/Main/JaltavoAppInfo.aspx'", Site.Get("admin/admin_LayoutRoom/Upgrade.aspx", b).Text);
        }

        [Fact]
        public void WrongCaptchaOrPasswordGetsAMessageAndNoTicket()
        {
            Response r;
            Browser b = LogIn("admin", "jaltavo", out r, "0000");
            Assert.Contains("验证码错误", r.Text);
            Assert.DoesNotContain("JaltavoAuth", b.Cookies.Keys);
            b = LogIn("admin", "wrong", out r);
            Assert.Contains("用户名或密码错误", r.Text);
            Assert.DoesNotContain("JaltavoAuth", b.Cookies.Keys);
        }

        [Fact]
        public void AdminPagesSendOthersToTheLogin()
        {
            Assert.Equal("/stagelogin?ReturnUrl=/admin/Main/Top.aspx", Site.Get("admin/Main/Top.aspx").Location);
            Response r;
            Browser teacher = LogIn(NewUser(2), "pw", out r);
            Assert.Equal(302, r.Status);
            Assert.StartsWith("/stagelogin", Site.Get("admin/admin_LayoutRoom/StyleList.aspx", teacher).Location);
        }

        [Fact]
        public void TeacherMeetsTheLicenceWallOnHandMarking()
        {
            Response r;
            Browser teacher = LogIn(NewUser(2), "pw", out r, page: "stagelogin");
            Assert.Equal("/admin/Main/Main.aspx", r.Location);
            Assert.StartsWith("/stagelogin?ReturnUrl=", Site.Get(r.Location, teacher).Location);
            Assert.Equal("/error/LicenseDue.aspx?t=2", Site.Get("Exam/ExamMarkHandList.aspx", teacher).Location);
            Assert.Contains("证书", Site.Get("error/LicenseDue.aspx").Text);
        }

        [Fact]
        public void StyleIsAddedCreatedUsedEditedAndDeleted()
        {
            Response r;
            Browser b = LogIn("admin", "jaltavo", out r);
            r = Site.Post("admin/admin_LayoutRoom/StyleAdd.aspx", b, "bgName", "蓝色", "bgStyle", "Blue", "bgIsCreate", "on", "bgIsUse", "on", "Button1", "添加");
            Assert.Contains("增加成功", r.Text);
            Assert.Contains("action=\"/View/Blue/Login.aspx", Site.Get("stagelogin").Text);
            string list = Site.Get("admin/admin_LayoutRoom/StyleList.aspx", b).Text;
            Assert.Contains("蓝色", list);
            Assert.DoesNotContain("d_sId=1'", list);

            r = Site.Post("admin/admin_LayoutRoom/StyleAdd.aspx?u_sId=1", b, "bgName", "默认风格", "bgStyle", "Default", "bgIsUse", "on", "Button1", "修改");
            Assert.Contains("修改成功", r.Text);
            Assert.Contains("action=\"/View/Default/Login.aspx", Site.Get("stagelogin").Text);

            string id = Site.Sql("select sId from wxt_style where sStyle='Blue'").ToString();
            Assert.Contains("删除成功", Site.Get("admin/admin_LayoutRoom/StyleList.aspx?d_sId=" + id, b).Text);
            Assert.DoesNotContain("蓝色", Site.Get("admin/admin_LayoutRoom/StyleList.aspx", b).Text);
        }

        [Fact]
        public void UnhandledErrorShowsOnTheErrorPage()
        {
            Response r = Site.Get("Main/NoSuchPage.aspx");
            Assert.StartsWith("/error/Error.aspx", r.Location);
            Assert.Contains("NoSuchPage.aspx", Site.Get(r.Location).Text);
        }

        [Fact]
        public void StaticPagesAnswer()
        {
            Assert.Contains("用户协议", Site.Get("Main/Treaty.aspx").Text);
            Assert.Contains("Jaltavo", Site.Get("Main/JaltavoAppInfo.aspx").Text);
            Assert.Contains("IP", Site.Get("error/ErrorIP.aspx").Text);
        }
    }
}
