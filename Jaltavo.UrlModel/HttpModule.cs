/*
 * Rewrites incoming request URLs to pages under a folder chosen by the configured app style. Init
 * attaches a BeginRequest handler. That handler lowercases the request path, calls the inherited
 * LoadConfigGlobal, and stops when CurrentAppStyle is empty. The path then goes to rewriterPath, a
 * chain of substring tests in which the first match rewrites the request and returns. The match
 * fragments and target names are stored as Base64 of UTF-16 text and decoded on each request
 * through NativeLoader.DecodeBase64Unicode, so their values only exist at run time.
 */
using NativeGuard;
using System;
using System.Web;

namespace Jaltavo.UrlModel
{
    /// <summary>
    /// Takes LoadConfigGlobal, CurrentAppStyle and CurrentUrlRewriter from Config.Global and is
    /// hooked into the pipeline as an IHttpModule.
    /// </summary>
    public class HttpModule : Config.Global, IHttpModule
    {
        /// <summary>
        /// Subscribes only to BeginRequest, so the rewrite happens before ASP.NET chooses the
        /// handler for the request.
        /// </summary>
        public void Init(HttpApplication context)
        {
            //1.在应用程序启动时执行：
            //在这个地方处理文件的URL重写，将URL地址改写成另外一个地址，这个是必须要做的。
            //BeginRequest：当与请求关联的第一个事件出现时开始执行的事件。这是ASP.NET管道处理的第一个事件。
            context.BeginRequest += new EventHandler(context_BeginRequest);
        }

        /// <summary>
        /// 客户端请求被建立时（但请求的内容尚未被发送）
        /// </summary>
        /// <param name="sender">事件源，必须是 HttpApplication对象。</param>
        /// <param name="e">事件参数。</param>
        void context_BeginRequest(object sender, EventArgs e)
        {
            HttpApplication app = (HttpApplication)sender;
            HttpContext cont = app.Context;
            // The path is lowercased once here, so any decoded fragment that contains an uppercase
            // letter can never match in the tests below.
            string path = cont.Request.Path.ToLower();

            // Called on every request, before CurrentAppStyle here and CurrentUrlRewriter in
            // rewriterPath are read.
            LoadConfigGlobal();
            // Without a style no target folder can be built, so the request passes through
            // unchanged.
            if (string.IsNullOrEmpty(CurrentAppStyle)) return;

            // When the path ends with the decoded suffix, everything from its last occurrence
            // onward is cut, so a path reaches the same tests with or without that ending.
            if (path.EndsWith(NativeLoader.DecodeBase64Unicode("LwA=")))//以 / 结尾
            {
                path = path.Substring(0, path.LastIndexOf(NativeLoader.DecodeBase64Unicode("LwA=")));
            }
            rewriterPath(cont, path);
        }

        /// <summary>
        /// Tests run in a fixed order and the first hit rewrites and returns, so a broader fragment
        /// placed earlier shadows any later one that would also match. Each target is a decoded
        /// prefix, then CurrentAppStyle, then a decoded page name, and path info is always passed
        /// as empty.
        /// </summary>
        private void rewriterPath(HttpContext cont, string path)
        {
            // When both decoded fragments occur in the path, nothing is rewritten and the request
            // keeps its original path.
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("dwBhAHIAZQBmAGkAbABlAA==")) >= 0 && path.IndexOf(NativeLoader.DecodeBase64Unicode("LwB1AG4AegBpAHAA")) >= 0)
            {
                return;
            }
            // Tests of this kind append CurrentUrlRewriter to the fragment, so they match only
            // when the configured ending follows it. A null or empty CurrentUrlRewriter leaves the
            // bare fragment.
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBpAG4AZABlAHgALgA=") + CurrentUrlRewriter) >= 0)
            {
                // An empty query string is passed, so parameters of the original request are not
                // carried to this target.
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBEAGUAZgBhAHUAbAB0AC4AYQBzAHAAeAA="), "", "");
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBjAG8AdQByAHMAZQAuAA==") + CurrentUrlRewriter) >= 0)
            {
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBDAG8AdQByAHMAZQAuAGEAcwBwAHgA"), "", "");
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwB0AGUAYQBjAGgAZQByAC4A") + CurrentUrlRewriter) >= 0)
            {
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBUAGUAYQBjAGgAZQByAC4AYQBzAHAAeAA="), "", "");
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwB3AG4AZQB3AHMALgA=") + CurrentUrlRewriter) >= 0)
            {
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBXAE4AZQB3AHMALgBhAHMAcAB4AA=="), "", "");
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwByAGUAZwBpAHMAdABlAHIALgA=") + CurrentUrlRewriter) >= 0)
            {
                // Here the original query string is forwarded, so its parameters survive the
                // rewrite.
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBSAGUAZwBpAHMAdABlAHIALgBhAHMAcAB4AA=="), "", cont.Request.QueryString.ToString());
                return;
            }
            // From this test on, fragments are matched without CurrentUrlRewriter, and an id is
            // cut out of the path itself.
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwB0AGUAYQBjAGgAZQByAF8A")) >= 0)
            {
                // Takes the text after the first occurrence of the decoded marker anywhere in the
                // path, then removes every occurrence of a second decoded string. With the marker
                // at index 4, the id starts at index 5. If the marker is absent, IndexOf gives -1,
                // the +1 makes it 0, and the whole path is kept.
                path = path.Substring(path.IndexOf(NativeLoader.DecodeBase64Unicode("XwA=")) + 1).Replace(NativeLoader.DecodeBase64Unicode("LwA="), "");
                // The id goes into the query string after a decoded key prefix and replaces the
                // original query.
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBUAGUAYQBjAGgAZQByAC4AYQBzAHAAeAA="), "", NativeLoader.DecodeBase64Unicode("aQBkAHMAPQA=") + path);
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBzAGgAbwB3AG4AZQB3AHMAXwA=")) >= 0)
            {
                path = path.Substring(path.IndexOf(NativeLoader.DecodeBase64Unicode("XwA=")) + 1).Replace(NativeLoader.DecodeBase64Unicode("LwA="), "");
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBTAGgAbwB3AE4AZQB3AHMALgBhAHMAcAB4AA=="), "", NativeLoader.DecodeBase64Unicode("aQBkAHMAPQA=") + path);
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBzAGgAbwB3AG4AbwB0AGkAZgB5AF8A")) >= 0)
            {
                path = path.Substring(path.IndexOf(NativeLoader.DecodeBase64Unicode("XwA=")) + 1).Replace(NativeLoader.DecodeBase64Unicode("LwA="), "");
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBTAGgAbwB3AE4AbwB0AGkAZgB5AC4AYQBzAHAAeAA="), "", NativeLoader.DecodeBase64Unicode("aQBkAHMAPQA=") + path);
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBzAGgAbwB3AGMAbwB1AHIAcwBlAF8A")) >= 0)
            {
                path = path.Substring(path.IndexOf(NativeLoader.DecodeBase64Unicode("XwA=")) + 1).Replace(NativeLoader.DecodeBase64Unicode("LwA="), "");
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBTAGgAbwB3AEMAbwB1AHIAcwBlAC4AYQBzAHAAeAA="), "", NativeLoader.DecodeBase64Unicode("aQBkAHMAPQA=") + path);
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBjAG8AdQByAHMAZQBsAGkAcwB0AF8A")) >= 0)
            {
                path = path.Substring(path.IndexOf(NativeLoader.DecodeBase64Unicode("XwA=")) + 1).Replace(NativeLoader.DecodeBase64Unicode("LwA="), "");
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBDAG8AdQByAHMAZQBMAGkAcwB0AC4AYQBzAHAAeAA="), "", NativeLoader.DecodeBase64Unicode("aQBkAHMAPQA=") + path);
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwB3AG4AZQB3AHMAbABpAHMAdABfAA==")) >= 0)
            {
                path = path.Substring(path.IndexOf(NativeLoader.DecodeBase64Unicode("XwA=")) + 1).Replace(NativeLoader.DecodeBase64Unicode("LwA="), "");
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBXAE4AZQB3AHMATABpAHMAdAAuAGEAcwBwAHgA"), "", NativeLoader.DecodeBase64Unicode("aQBkAHMAPQA=") + path);
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBwAF8A")) >= 0)
            {
                path = path.Substring(path.IndexOf(NativeLoader.DecodeBase64Unicode("XwA=")) + 1).Replace(NativeLoader.DecodeBase64Unicode("LwA="), "");
                // This branch also cuts the id at the last occurrence of another decoded string.
                // If that string is not found, dotIndex is -1 and the id stays whole.
                int dotIndex = path.LastIndexOf(NativeLoader.DecodeBase64Unicode("LgA="));
                if (dotIndex >= 0) path = path.Substring(0, dotIndex);
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBQAGEAeQAuAGEAcwBwAHgA"), "", NativeLoader.DecodeBase64Unicode("aQBkAHMAPQA=") + path);
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBzAGgAbwB3AHQAZQBhAGMAaABlAHIAXwA=")) >= 0)
            {
                path = path.Substring(path.IndexOf(NativeLoader.DecodeBase64Unicode("XwA=")) + 1).Replace(NativeLoader.DecodeBase64Unicode("LwA="), "");
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBTAGgAbwB3AFQAZQBhAGMAaABlAHIALgBhAHMAcAB4AA=="), "", NativeLoader.DecodeBase64Unicode("aQBkAHMAPQA=") + path);
                return;
            }
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwB3AHgAdABsAG8AZwBpAG4ALgA=") + CurrentUrlRewriter) >= 0)
            {
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBXAHgAdABMAG8AZwBpAG4ALgBhAHMAcAB4AA=="), "", cont.Request.QueryString.ToString());
                return;
            }
            // Matched on the fragment alone, without CurrentUrlRewriter, and the original query
            // string is forwarded.
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwBzAHQAYQBnAGUAbABvAGcAaQBuAA==")) >= 0)
            {
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBMAG8AZwBpAG4ALgBhAHMAcAB4AA=="), "", cont.Request.QueryString.ToString());
                return;
            }
            // Last test. If it also fails, the method ends without a rewrite and the request is
            // served from its own path.
            if (path.IndexOf(NativeLoader.DecodeBase64Unicode("LwB3AHgAdABtAGEAaQBuAC4A") + CurrentUrlRewriter) >= 0)
            {
                cont.RewritePath(NativeLoader.DecodeBase64Unicode("LwBWAGkAZQB3AC8A") + CurrentAppStyle + NativeLoader.DecodeBase64Unicode("LwBXAHgAdABNAGEAaQBuAC4AYQBzAHAAeAA="), "", "");
                return;
            }
        }

        #region IHttpModule 成员

        /// <summary>
        /// Left empty; Init only attaches an event handler.
        /// </summary>
        public void Dispose()
        {

        }

        #endregion
    }

}
