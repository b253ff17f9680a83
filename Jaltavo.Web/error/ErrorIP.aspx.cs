using System;

using a;

namespace Jaltavo.Web.Aspx
{
    public partial class ErrorIP : Jaltavo.Config.Global
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
            }
        }
    }
}
