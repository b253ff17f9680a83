using System;
using System.Text;

namespace a
{
    /// <summary>
    /// 解码 Base64 编码的 Unicode 字符串
    /// </summary>
    internal class c
    {
        internal static string AGDVJ9aDLi(string a)
        {
            byte[] bytes = Convert.FromBase64String(a);
            return Encoding.Unicode.GetString(bytes, 0, bytes.Length);
        }
    }
}
