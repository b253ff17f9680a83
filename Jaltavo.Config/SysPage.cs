using Jaltavo.Command;
using System;
using System.Web;
using System.Web.Security;
namespace Jaltavo.Config
{
    /// <summary>
    /// 后台管理页面基类，只允许管理员（角色类型3）访问
    /// </summary>
    public class SysPage : AppInfo
    {
        protected internal string CurrentAdminUReal = "";//当前管理员姓名
        private bool isAdmin = false;

        public SysPage()
        {
            CheckAdmin();
        }

        /// <summary>
        /// 从身份验证票据读取管理员信息
        /// </summary>
        private void CheckAdmin()
        {
            try
            {
                if (!HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    return;
                }
                HttpCookie authcookie = HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];
                string userData = Utils.MD5Decrypt(FormsAuthentication.Decrypt(authcookie.Value).UserData, Utils.SystemKeys);
                string[] UData = userData.Split(',');
                isAdmin = Utils.toInt(UData[6]) == 3;
                CurrentAdminUReal = UData[3];
            }
            catch
            {
                isAdmin = false;
            }
        }

        protected override void OnPreInit(EventArgs e)
        {
            if (!isAdmin)
            {
                HttpContext.Current.Response.Redirect(FormsAuthentication.LoginUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(HttpContext.Current.Request.RawUrl), true);
                return;
            }
            base.OnPreInit(e);
        }

        /// <summary>
        /// 注册页面启动脚本
        /// </summary>
        public void ShowRegisterStartupScript(string script)
        {
            ClientScript.RegisterStartupScript(GetType(), "JaltavoScript", script, true);
        }
    }
}
