namespace Jaltavo.Web.Admin.Main
{
    public partial class Home
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
