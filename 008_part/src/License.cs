using Jaltavo.Command;
using Jaltavo.ICertificate;
using Jaltavo.CertificateFactory;
using NativeRuntime;
using System;
using System.Web;
namespace Jaltavo.Config
{
    /// <summary>
    /// 证书校验类
    /// </summary>
    public class License
    {
        private IJaltavo_License _License;

        public License()
        {
            _License = CertificateAccess.Create_Jaltavo_License();
        }

        /// <summary>
        /// 校验证书：通过返回空字符串，没有证书返回 wxt_Not，否则返回原因
        /// </summary>
        public string CheckLicense()
        {
            if (_License == null)
            {
                return NativeLoader.Decode("dwB4AHQAXwBOAG8AdAA=");
            }
            string[] lic;
            try
            {
                //域名|端口|到期日期
                lic = Utils.MD5Decrypt(_License.CheckAppLicense(), Utils.SystemKeys).Split('|');
            }
            catch
            {
                return "证书无效";
            }
            if (lic.Length != 3 || !lic[0].Equals(HttpContext.Current.Request.Url.Host, StringComparison.OrdinalIgnoreCase))
            {
                return "证书与域名不符";
            }
            DateTime due;
            if (!DateTime.TryParse(lic[2], out due) || DateTime.Now >= due)
            {
                return "证书已过期";
            }
            return "";
        }
    }
}
