using System;
using System.Text;

using a;

namespace Jaltavo.Web.Admin.Aspx
{
    public partial class Upgrade : Jaltavo.Config.SysPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            //---Process request not is postback
            if (IsPostBack)
            {
                return;
            }

            InitWebSite();
        }

        /// <summary>
        /// Init Website
        /// </summary>
        private void InitWebSite()
        {
            StringBuilder sbr = new StringBuilder();
            sbr.Append(c.AGDVJ9aDLi("PABpAGYAcgBhAG0AZQAgAHcAaQBkAHQAaAA9ACcAMQAwADAAJQAnACAAcwByAGMAPQAnAA==")
                + CurrentAppUpgradeUrl + c.AGDVJ9aDLi("JwAgACAAaQBkAD0AJwBjAGgAZQBjAGsAdgBlAHIAaQBmAHIAYQBtAGUAJwAgACAAZgByAGEAbQBlAHMAcABhAGMAaQBuAGcAPQAnADAAcAB4ACcAIABzAHQAeQBsAGUAPQAnAGIAbwByAGQAZQByAC0AdwBpAGQAdABoADoAIAAwAHAAeAA7AGgAZQBpAGcAaAB0ADoAMgAwADAAcAB4ADsAJwAgAGYAcgBhAG0AZQBiAG8AcgBkAGUAcgA9ACcAMABwAHgAJwAgAG4AbwByAGUAcwBpAHoAZQA+AA==")
            );
            sbr.Append(c.AGDVJ9aDLi("PAAvAGkAZgByAGEAbQBlAD4A"));
            bgUpgradeSite.InnerHtml = sbr.ToString();
        }
    }
}
