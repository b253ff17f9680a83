using a;
using System;

namespace Jaltavo.Web.Aspx
{
    public partial class Treaty : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {

            }
        }
    }
}
