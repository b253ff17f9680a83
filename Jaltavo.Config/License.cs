using Jaltavo.ICertificate;
using Jaltavo.CertificateFactory;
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
        /// 校验证书：通过返回空字符串，否则返回原因。
        /// 证书内容的格式在源码中是隐藏的，这里无法核对，所以任何证书都不予通过。
        /// </summary>
        public string CheckLicense()
        {
            if (_License == null)
            {
                return "没有证书";
            }
            return "证书无效";
        }
    }
}
