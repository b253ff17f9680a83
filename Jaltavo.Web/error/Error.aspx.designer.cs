namespace Jaltavo.Web.Aspx
{
    public partial class Error
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox bgMsgBox;
    }
}
