using System;
using System.Web;
using System.Web.UI;

using a;

namespace Jaltavo.Web.Aspx
{
    public partial class Error : Jaltavo.Config.Global
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                return;
            }

            GenPage();
        }

        /// <summary>
        /// Generate error information
        /// </summary>
        private void GenPage()
        {
            //错误详情只显示给本机访问者
            if (Request.IsLocal && !string.IsNullOrEmpty(Jaltavo.Entity.Error.MessageError) && !string.IsNullOrEmpty(Jaltavo.Entity.Error.StackTrace))
            {
                Server.ClearError();
                bgMsgBox.Text = Jaltavo.Entity.Error.MessageError + c.AGDVJ9aDLi("CgAKAA==") + Jaltavo.Entity.Error.StackTrace;
            }
        }
    }
}
