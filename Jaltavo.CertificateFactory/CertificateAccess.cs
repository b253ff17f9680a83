using System.Reflection;
using Jaltavo.ICertificate;

namespace Jaltavo.CertificateFactory
{
    /// <summary>
    /// 使用反射创建证书对象
    /// </summary>
    public class CertificateAccess
    {
        /// <summary>
        /// 创建证书实例，没有证书程序集时返回null
        /// </summary>
        public static IJaltavo_License Create_Jaltavo_License()
        {
            try
            {
                return Assembly.Load("Jaltavo.License").CreateInstance("Jaltavo.License.Jaltavo_License") as IJaltavo_License;
            }
            catch (System.IO.FileNotFoundException)
            {
                return null;
            }
        }
    }
}
