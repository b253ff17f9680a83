using System;
using System.Web;

namespace Jaltavo.Web
{
    public class Global : HttpApplication
    {
        /// <summary>
        /// 记录未处理的错误，由 customErrors 转到 /error/Error.aspx 显示
        /// </summary>
        protected void Application_Error(object sender, EventArgs e)
        {
            Exception ex = Server.GetLastError();
            if (ex is HttpUnhandledException && ex.InnerException != null)
            {
                ex = ex.InnerException;
            }
            Jaltavo.Entity.Error.MessageError = ex.Message;
            Jaltavo.Entity.Error.StackTrace = ex.StackTrace;
            Jaltavo.Entity.Error.SourceError = ex.Source;
            Jaltavo.Entity.Error.TagetSiteError = Convert.ToString(ex.TargetSite);
        }
    }
}
