using System.Web;

namespace Jaltavo.Command
{
    /// <summary>
    /// Cookie 操作类
    /// </summary>
    public class Cookie
    {
        /// <summary>
        /// 写入Cookie
        /// </summary>
        public static void SetObj(string name, string value)
        {
            HttpCookie cookie = new HttpCookie(name, value);
            cookie.Path = "/";
            HttpContext.Current.Response.Cookies.Add(cookie);
        }

        /// <summary>
        /// 读取Cookie，不存在返回空字符串
        /// </summary>
        public static string GetObj(string name)
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[name];
            return cookie == null ? "" : cookie.Value;
        }
    }
}
