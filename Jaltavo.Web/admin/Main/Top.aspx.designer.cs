namespace Jaltavo.Web.Admin.Main
{
    public partial class Top
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl bgShowNames;
    }
}
