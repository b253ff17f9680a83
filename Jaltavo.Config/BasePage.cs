/*
 * Runs a license check and restores the signed-in user's details each time a derived page is
 * constructed. The constructor calls CheckLicense, which records a status code from
 * License.CheckLicense. For an authenticated request, it then decrypts the forms-authentication
 * ticket and its UserData into the ten Current* fields. An unauthenticated request, or any
 * exception on that path, signs the user out, redirects to the login page and completes the
 * request. ShowApp later reads the stored status and passes any code other than 3 to
 * ShowLicenseInfo.
 */
using Jaltavo.Command;
using Jaltavo.Entity;
using Jaltavo.ICertificate;
using Jaltavo.CertificateFactory;
using Jaltavo.Config;
using NativeRuntime;
using System;
using System.Web;
using System.Web.UI;
using System.Web.Configuration;
using System.Web.Security;

namespace Jaltavo.Config
{
    public  class  BasePage:Global 
    {
        private License _License;//License对象

        /// <summary>
        /// These defaults remain whenever CheckLicense leaves early, so after a redirect a derived
        /// page sees zeros, empty strings and a role type of 1.
        /// </summary>
        protected internal int CurrentUId = 0;
        protected internal int CurrentCompanyId = 0;
        protected internal string CurrentUName = "";
        protected internal string CurrentUReal = "";
        protected internal int CurrentURoleId = 0;
        protected internal string CurrentURoleName = "";
        protected internal int CurrentURoleType = 1;//当前用户角色类型
        protected internal string CurrentULoginTime = "";
        protected internal string CurrentURegisteTime = "";
        protected internal string CurrentUImg = "";

        /// <summary>
        /// CheckLicense sets 3 for an empty result, 1 for one specific decoded value and 2 for any
        /// other text; the initial 1 stays if License throws first.
        /// </summary>
        private int checkStatus = 1;//证书校验状态

        static BasePage()
        {
        }

        public BasePage()
        {
            CheckLicense();
        }
        protected void ShowApp()
        {
            if (checkStatus != 3)
            {
                this.ShowLicenseInfo(checkStatus);
            }
        }
         
        /// <summary>
        /// 验证证件
        /// </summary>
        private void CheckLicense()
        {
            try
            {
                if (_License == null)
                {
                    _License = new License();
                }

                string chs = this._License.CheckLicense();
                if (!chs.Equals(""))
                {
                    checkStatus = chs.Equals(NativeLoader.Decode("dwB4AHQAXwBOAG8AdAA=")) ? 1 : 2;
                }
                else
                {
                    checkStatus = 3;
                }
              
                #region MS代码
                //获取用户身份验证票据
                if (!System.Web.HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    FormsAuthentication.SignOut();
                    FormsAuthentication.RedirectToLoginPage();
                    Context.ApplicationInstance.CompleteRequest();//结束请求，页面不再执行
                    // Returning keeps the ticket parsing below from running for an anonymous
                    // request.
                    return;
                }
                HttpCookie authcookie = Context.Request.Cookies[FormsAuthentication.FormsCookieName];
                // A missing auth cookie leaves authcookie null, so this line throws and the catch
                // applies the same sign-out and redirect.
                FormsAuthenticationTicket authTicket = FormsAuthentication.Decrypt(authcookie.Value);
                string userData = authTicket.UserData;
                userData = Utils.MD5Decrypt(userData, Utils.SystemKeys);
                // Fields are positional, from index 0 (user id) to 9 (image). A payload with fewer
                // than ten comma-separated parts throws IndexOutOfRangeException into the catch,
                // and a value containing a comma shifts every later field.
                string[] UData = userData.Split(',');
                CurrentUId = Utils.toInt(UData[0].ToString());
                CurrentCompanyId = Utils.toInt(UData[1].ToString());
                CurrentUName = UData[2].ToString();
                CurrentUReal = UData[3].ToString();
                CurrentURoleId = Utils.toInt(UData[4].ToString());
                CurrentURoleName = UData[5].ToString();
                CurrentURoleType = Utils.toInt(UData[6].ToString());
                CurrentULoginTime = UData[7].ToString();
                CurrentURegisteTime = UData[8].ToString();
                CurrentUImg = UData[9].ToString();
                #endregion
                
            }
            catch
            {
                FormsAuthentication.SignOut();
                FormsAuthentication.RedirectToLoginPage();
                Context.ApplicationInstance.CompleteRequest();
            }
        }
    }
}
