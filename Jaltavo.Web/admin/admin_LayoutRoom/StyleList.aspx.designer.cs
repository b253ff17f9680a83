namespace Jaltavo.Web.Admin.Aspx
{
    public partial class StyleList
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl titles;
    }
}
