namespace Jaltavo.ICertificate
{
    /// <summary>
    /// 证书接口
    /// </summary>
    public interface IJaltavo_License
    {
        /// <summary>
        /// 应用程序标识
        /// </summary>
        string GetAppSign();

        /// <summary>
        /// 加密的证书内容
        /// </summary>
        string CheckAppLicense();
    }
}
