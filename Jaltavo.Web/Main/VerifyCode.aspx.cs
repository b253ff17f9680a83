using System;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.UI;

using a;

namespace Jaltavo.Web.Aspx
{
    public partial class VerifyCode : System.Web.UI.Page
    {
        Jaltavo.Command.VerifyCode jaltavoVerify;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                return;
            }

            if (jaltavoVerify == null)
                jaltavoVerify = new Jaltavo.Command.VerifyCode();

            string validate = jaltavoVerify.CreateVerifyCode();
            jaltavoVerify.CreateImageOnPage(validate, Context);

            Jaltavo.Command.Cookie.SetObj(c.AGDVJ9aDLi("VgBlAHIAaQBmAHkAQwBvAGQAZQA="), validate.ToUpper());
        }
    }
}
