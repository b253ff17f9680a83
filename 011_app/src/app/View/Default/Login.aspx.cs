using System;
using System.Data;
using System.Web;
using System.Web.Security;
using Jaltavo.Command;

namespace Jaltavo.Web.View
{
    /// <summary>
    /// 用户登录：校验验证码与密码，发放身份验证票据
    /// </summary>
    public partial class Login : System.Web.UI.Page
    {
        protected global::System.Web.UI.HtmlControls.HtmlInputText bgName;
        protected global::System.Web.UI.HtmlControls.HtmlInputPassword bgPwd;
        protected global::System.Web.UI.HtmlControls.HtmlInputText bgCode;
        protected string strText = "";

        protected void Button1_Click(object sender, EventArgs e)
        {
            string code = Cookie.GetObj("VerifyCode");
            Cookie.SetObj("VerifyCode", "");
            if (code == "" || !code.Equals(bgCode.Value.Trim().ToUpper()))
            {
                strText = "验证码错误";
                return;
            }
            string pwd = FormsAuthentication.HashPasswordForStoringInConfigFile(bgPwd.Value, "MD5");
            DataTable dt = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_User().CheckUserByPwd(bgName.Value.Trim(), pwd, "");
            if (dt.Rows.Count <= 0)
            {
                strText = "用户名或密码错误";
                return;
            }
            DataRow dr = dt.Rows[0];
            string userData = string.Join(",", new string[] { dr["uId"].ToString(), dr["companyId"].ToString(), dr["uName"].ToString(), dr["uNameReal"].ToString(), dr["rId"].ToString(), dr["rName"].ToString(), dr["rType"].ToString(), dr["uLoginTime"].ToString(), dr["uRegisterTime"].ToString(), dr["uImg"].ToString() });
            FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, dr["uName"].ToString(), DateTime.Now, DateTime.Now.AddMinutes(120), false, Utils.MD5Encrypt(userData, Utils.SystemKeys));
            Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket)));
            Response.Redirect(string.IsNullOrEmpty(Request.QueryString["ReturnUrl"]) ? FormsAuthentication.DefaultUrl : FormsAuthentication.GetRedirectUrl(dr["uName"].ToString(), false), false);
        }
    }
}
