namespace Jaltavo.Web.Admin.Aspx
{
    public partial class Upgrade
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl titles;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl bgUpgradeSite;
    }
}
