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
    }
}
