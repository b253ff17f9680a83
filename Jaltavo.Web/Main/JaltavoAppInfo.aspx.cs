using System;

namespace Jaltavo.Web.Aspx
{
    public partial class JaltavoAppInfo : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
