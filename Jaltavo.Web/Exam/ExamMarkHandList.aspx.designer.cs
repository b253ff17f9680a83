namespace Jaltavo.Web.Exam
{
    public partial class ExamMarkHandList
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl titles;

        protected global::System.Web.UI.HtmlControls.HtmlSelect bgType;

        protected global::System.Web.UI.HtmlControls.HtmlInputText bgName;

        protected global::System.Web.UI.WebControls.Button Button1;
    }
}
