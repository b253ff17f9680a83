/*
 * Turns a Base64 string into bytes and reads them as UTF-16 little-endian text, which is how
 * DataAccess recovers its encoded names and messages.
 */
using System;
using System.Text;
namespace NativeLoader
{
    internal class NativeLoader
    {
        /// <summary>
        /// 解码 Base64 编码的 Unicode 字符串
        /// </summary>
        internal static string DecodeBase64Unicode(string a)
        {
            byte[] bytes = Convert.FromBase64String(a);
            string outstr = Encoding.Unicode.GetString(bytes, 0, bytes.Length);
            return outstr;
        }
    }
}
