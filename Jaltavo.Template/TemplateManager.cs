using System.IO;
using System.Web;

namespace Jaltavo.Template
{
    /// <summary>
    /// 模板管理：以 Default 风格为模板创建新风格的目录
    /// </summary>
    public class TemplateManager
    {
        /// <summary>
        /// 由 Template/Default 创建 Template/{templateName}
        /// </summary>
        public void BuildTemplate(string templateName, string viewName)
        {
            CopyFolder(HttpContext.Current.Server.MapPath("~/Template/Default"), HttpContext.Current.Server.MapPath("~/Template/" + templateName));
        }

        private void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }
}
