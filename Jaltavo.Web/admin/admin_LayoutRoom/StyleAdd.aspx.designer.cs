namespace Jaltavo.Web.Admin.Aspx
{
    public partial class StyleAdd
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlInputText bgName;
        protected global::System.Web.UI.HtmlControls.HtmlInputText bgStyle;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox bgIsCreate;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox bgIsUse;
        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
