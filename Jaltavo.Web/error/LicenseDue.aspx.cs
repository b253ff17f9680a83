using System;

namespace Jaltavo.Web.Aspx
{
    public partial class LicenseDue : Jaltavo.Config.Global
    {

        protected void Page_Load(object sender, EventArgs e)
        {



        }
    }
}
