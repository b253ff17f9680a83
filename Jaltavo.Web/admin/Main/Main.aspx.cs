using System;
using a;

namespace Jaltavo.Web.Admin.Main
{
    public partial class Main : Jaltavo.Config.SysPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack) { }
        }
    }
}
