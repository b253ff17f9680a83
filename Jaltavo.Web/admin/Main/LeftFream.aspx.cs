using System;
using a;
using Jaltavo.BLL;
using Jaltavo.Command;
using Jaltavo.Entity;

namespace Jaltavo.Web.Admin.Main
{
    public partial class LeftFream : System.Web.UI.Page
    {
     
        protected void Page_Load(object sender, EventArgs e)
        {
            

        }
      
    }
}
