using System;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.UI;

namespace Jaltavo.Command
{
    /// <summary>
    /// 公共方法类
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// 系统加密密钥
        /// </summary>
        public static readonly string SystemKeys = "Jaltavo@2012";

        /// <summary>
        /// 转换为整数，失败返回0
        /// </summary>
        public static int toInt(string str)
        {
            int i;
            return int.TryParse(str, out i) ? i : 0;
        }

        /// <summary>
        /// 获取请求参数值
        /// </summary>
        public static string getRequestValue(string name)
        {
            return HttpContext.Current.Request[name] ?? "";
        }

        /// <summary>
        /// 过滤输入字符串中的单引号与HTML标记
        /// </summary>
        public static string protectString(string str)
        {
            return HttpUtility.HtmlEncode((str ?? "").Trim().Replace("'", ""));
        }

        // 替身：源码中没有这个例程，交给它的字符串保持隐藏；对任何参数都返回同一个固定占位文本。
        public static string getCId(string str)
        {
            return "[hidden]";
        }

        /// <summary>
        /// 风格使用状态
        /// </summary>
        public static string ConverStyleIsUse(string sIUse)
        {
            return sIUse == "1" ? "使用中" : "未使用";
        }

        /// <summary>
        /// 用时（秒）转换为 X分Y秒
        /// </summary>
        public static string ConverSweepTime(string seconds)
        {
            int s = toInt(seconds);
            return (s / 60) + "分" + (s % 60) + "秒";
        }

        public static string UrlDecode(string str)
        {
            return HttpUtility.UrlDecode(str ?? "");
        }

        public static string UrlEncode(string str)
        {
            return HttpUtility.UrlEncode(str ?? "");
        }

        /// <summary>
        /// 页面加载提示
        /// </summary>
        public static void InitJaltavoLoading(Page page)
        {
            page.ClientScript.RegisterStartupScript(typeof(Utils), "JaltavoLoading", "if(document.getElementById('bgLoading'))document.getElementById('bgLoading').style.display='none';", true);
        }

        /// <summary>
        /// 分页链接
        /// </summary>
        /// <param name="rows">记录总数</param>
        /// <param name="pageIndex">当前页，从1开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="pageUrl">页面地址</param>
        /// <param name="url">附加参数，如 &amp;t=0&amp;n=..</param>
        public static string ShowPage(int rows, int pageIndex, int pageSize, string pageUrl, string url)
        {
            int pages = pageSize > 0 ? (rows + pageSize - 1) / pageSize : 0;
            if (pages < 1) pages = 1;
            if (pageIndex < 1) pageIndex = 1;
            if (pageIndex > pages) pageIndex = pages;
            StringBuilder sb = new StringBuilder();
            sb.Append("共" + rows + "条 第" + pageIndex + "/" + pages + "页 ");
            sb.Append(pageIndex > 1 ? PageLink(pageUrl, 1, url, "首页") + " " + PageLink(pageUrl, pageIndex - 1, url, "上一页") : "首页 上一页");
            sb.Append(" ");
            sb.Append(pageIndex < pages ? PageLink(pageUrl, pageIndex + 1, url, "下一页") + " " + PageLink(pageUrl, pages, url, "尾页") : "下一页 尾页");
            return sb.ToString();
        }

        private static string PageLink(string pageUrl, int page, string url, string text)
        {
            return "<a href='" + pageUrl + "?page=" + page + url + "'>" + text + "</a>";
        }

        /// <summary>
        /// 加密（DES，密钥取自key的MD5），结果为十六进制文本
        /// </summary>
        public static string MD5Encrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = CreateDes(key))
            {
                byte[] input = Encoding.UTF8.GetBytes(text);
                byte[] output = des.CreateEncryptor().TransformFinalBlock(input, 0, input.Length);
                StringBuilder sb = new StringBuilder();
                foreach (byte b in output)
                {
                    sb.AppendFormat("{0:X2}", b);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 解密 MD5Encrypt 的结果
        /// </summary>
        public static string MD5Decrypt(string text, string key)
        {
            using (DESCryptoServiceProvider des = CreateDes(key))
            {
                byte[] input = new byte[text.Length / 2];
                for (int i = 0; i < input.Length; i++)
                {
                    input[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
                }
                byte[] output = des.CreateDecryptor().TransformFinalBlock(input, 0, input.Length);
                return Encoding.UTF8.GetString(output);
            }
        }

        private static DESCryptoServiceProvider CreateDes(string key)
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = new byte[] { hash[0], hash[1], hash[2], hash[3], hash[4], hash[5], hash[6], hash[7] };
            des.IV = new byte[] { hash[8], hash[9], hash[10], hash[11], hash[12], hash[13], hash[14], hash[15] };
            return des;
        }
    }
}
