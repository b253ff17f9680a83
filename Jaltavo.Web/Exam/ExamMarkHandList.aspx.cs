/*
 * Lists exam study rows for the current user and company as HTML table rows in strText, with
 * paging markup in strPage, for the page markup to output. On the first request, loadUrlInfo reads
 * the page index and an optional search type and text from the query string into fields, and
 * loadGridView then queries and renders. On postback, Button1_Click rebuilds the filter from the
 * form inputs and renders again. The strWhere and url fields carry the filter condition and the
 * query fragment that paging links reuse.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Jaltavo.Command;
using Jaltavo.BLL;
using System.Data;
using Jaltavo.Entity;
using Jaltavo.Template;
namespace Jaltavo.Web.Exam
{
    public partial class ExamMarkHandList : Jaltavo.Config.BasePage
    {
        /// <summary>
        /// Created on first use in loadGridView and reused for the rest of the request.
        /// </summary>
        BLL.Jaltavo_Exam_Study studyBll;
        /// <summary>
        /// Stays empty when Page_Load returns early for role type 1.
        /// </summary>
        protected String strText = "";
        protected String strPage = "";
        /// <summary>
        /// Page size: each query asks for 10 rows.
        /// </summary>
        private int pageNum = 10;
        /// <summary>
        /// Filled by ref from the query so ShowPage can draw the page links.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// Set only from the query string in loadUrlInfo, so on a postback it keeps its default of
        /// 0.
        /// </summary>
        private int pageIndex;
        /// <summary>
        /// Condition fragment passed to the query; empty means no filter.
        /// </summary>
        private string strWhere = "";
        /// <summary>
        /// Query-string fragment appended to paging links so the search survives a page change.
        /// </summary>
        private string url = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            // The stylesheet is added before the role check, so every request gets it.
            this.AddPageCss(this.Page, Utils.getCId("LgAuAC8AVABlAG0AcABsAGEAdABlAC8A") + CurrentAppStyle + Utils.getCId("LwBDAHMAcwAvAEQAZQBmAGEAdQBsAHQALgBjAHMAcwA="));
            // Role type 1 stops here with no data loaded, leaving strText and strPage empty.
            if (CurrentURoleType == 1)
            {
                return;
            }
            if (!this.IsPostBack)
            {
                Jaltavo.Command.Utils.InitJaltavoLoading(this);
                this.ShowApp();
                loadUrlInfo();
                // loadUrlInfo must run first, because it sets the pageIndex, strWhere and url
                // fields passed here.
                loadGridView(pageIndex, pageNum, ref pageCount, strWhere, url);
            }
        }
        //nType   0 uNameReal   1 eName
        private void loadUrlInfo()
        {
            if (Request.QueryString[Utils.getCId("cABhAGcAZQA=")] != null)
            {
                pageIndex = Utils.toInt(Utils.getRequestValue(Utils.getCId("cABhAGcAZQA=")));
            }
            // Search applies only when the type key is present; a type other than 0 or 1 leaves
            // strWhere empty but still sets url.
            if (Request.QueryString[Utils.getCId("dAA=")] != null)
            {
                int nType = Utils.toInt(Utils.getRequestValue(Utils.getCId("dAA=")));
                string searchText = Utils.UrlDecode(Utils.getRequestValue(Utils.getCId("bgA=")));
                // Doubling single quotes keeps the text inside the quoted literal, so O'Brien
                // becomes O''Brien; null becomes empty.
                string sqlText = (searchText ?? "").Replace("'", "''");
                if (nType == 0)
                    strWhere = Utils.getCId("IABhAG4AZAAgAHUALgB1AE4AYQBtAGUAUgBlAGEAbAAgAGwAaQBrAGUAIAAnACUA") + sqlText + Utils.getCId("JQAnAA==");
                if (nType == 1)
                    strWhere = Utils.getCId("IABhAG4AZAAgAGUALgBlAE4AYQBtAGUAIABsAGkAawBlACAAJwAlAA==") + sqlText + Utils.getCId("JQAnAA==");
                this.url = Utils.getCId("JgB0AD0A") + nType + Utils.getCId("JgBuAD0A") + Utils.UrlEncode(searchText); ;
                // Echoing the values into the inputs lets a later postback search with the same
                // type and text.
                bgName.Value = searchText;
                bgType.Value = nType.ToString();
            }
        } 

        private void loadGridView(int pageIndex, int pageNum, ref int pageCount, string where, string url)
        {
            if (studyBll == null)
                studyBll = new Jaltavo.BLL.Jaltavo_Exam_Study();
            // Results are scoped to CurrentUId and CurrentCompanyId as well as the extra
            // condition.
            DataTable datatable = studyBll.
                getExamStudyMarkHandByTeacher(pageIndex, pageNum, ref pageCount, CurrentUId, CurrentCompanyId, where);
            // With no rows, a single message row is written and the method returns, so strPage
            // stays empty.
            if (datatable == null || datatable.Rows.Count <= 0)
            {
                strText = Utils.getCId("PAB0AHIAPgA=");
                strText += Utils.getCId("PAB0AGQAIABjAGwAYQBzAHMAPQAnAGQAaQB2AGwAaQBzAHQAQwBvAG4AdABlAHgAdABUAGQAJwAgAHMAdAB5AGwAZQA9ACcAYwBvAGwAbwByADoAcgBlAGQAOwAnACAAYwBvAGwAcwBwAGEAbgA9ACcANgAnAD4Ak14tTqFsCWd+YjBS71ModYR2cGVuYzwALwB0AGQAPgAKAA==");
                strText += Utils.getCId("PAAvAHQAcgA+AA==");//row normal
                return;
            }
            //姓名、考试名称等库中文本先做HTML编码，再写入页面
            foreach (DataColumn col in datatable.Columns)
                if (col.DataType == typeof(string))
                    foreach (DataRow dRow in datatable.Rows)
                        dRow[col] = HttpUtility.HtmlEncode(dRow[col].ToString());
            // Each data row becomes one table row whose cells follow the order of the Append calls
            // below.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (DataRow row in datatable.Rows)
            {
                sb.Append(Utils.getCId("PAB0AHIAIABvAG4AbQBvAHUAcwBlAG8AdgBlAHIAPQB0AGgAaQBzAC4AYwBsAGEAcwBzAE4AYQBtAGUAPQAnAGQAaQB2AGwAaQBzAHQAVAByAF8AbQBvAHUAcwBlAG8AdgBlAHIAJwAgAG8AbgBtAG8AdQBzAGUAbwB1AHQAPQB0AGgAaQBzAC4AYwBsAGEAcwBzAE4AYQBtAGUAPQAnAGQAaQB2AGwAaQBzAHQAVAByAF8AbQBvAHUAcwBlAG8AdQB0ACcAPgA="));//tr onmouseover onmouseout
                //姓名  
                sb.Append(Utils.getCId("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMQA1ACUAOwAnACAAYwBsAGEAcwBzAD0AJwBkAGkAdgBsAGkAcwB0AEMAbwBuAHQAZQB4AHQAVABkACcAPgA8AGEAIABoAHIAZQBmAD0AJwAvAEIAYQBzAGUASQBuAGYAbwAvAFUAcwBlAHIASABvAG0AZQAuAGEAcwBwAHgAPwB1AEkAZAA9AA==") + row[Utils.getCId("dQBJAGQA")].ToString() + Utils.getCId("JwA+AA==") + row[Utils.getCId("dQBOAGEAbQBlAFIAZQBhAGwA")].ToString() + Utils.getCId("PAAvAGEAPgA8AC8AdABkAD4A"));
                
                //考试名称
                sb.Append(Utils.getCId("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMwA1ACUAOwAnACAAYwBsAGEAcwBzAD0AJwBkAGkAdgBsAGkAcwB0AEMAbwBuAHQAZQB4AHQAVABkACcAPgA=") + row[Utils.getCId("ZQBOAGEAbQBlAA==")].ToString() + Utils.getCId("PAAvAHQAZAA+AA=="));
                sb.Append(Utils.getCId("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMQAwACUAOwAnACAAYwBsAGEAcwBzAD0AJwBkAGkAdgBsAGkAcwB0AEMAbwBuAHQAZQB4AHQAVABkACcAPgA=") + row[Utils.getCId("ZQBzAFMAdwBlAGUAcABDAG8AdQBuAHQA")].ToString() + Utils.getCId("U5A8AC8AdABkAD4A"));
                // This time value is formatted through Utils.ConverSweepTime before output.
                sb.Append(Utils.getCId("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMQAwACUAOwAnACAAYwBsAGEAcwBzAD0AJwBkAGkAdgBsAGkAcwB0AEMAbwBuAHQAZQB4AHQAVABkACcAPgA=") + Utils.ConverSweepTime(row[Utils.getCId("ZQBzAFMAZQBlAGUAcABUAGkAbQBlAA==")].ToString()) + Utils.getCId("PAAvAHQAZAA+AA=="));
                //申请时间
                sb.Append(Utils.getCId("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMgAwACUAOwAnACAAYwBsAGEAcwBzAD0AJwBkAGkAdgBsAGkAcwB0AEMAbwBuAHQAZQB4AHQAVABkACcAPgA=") + row[Utils.getCId("ZQBzAEQAYQB0AGUAVABpAG0AZQA=")].ToString() + Utils.getCId("PAAvAHQAZAA+AA=="));
                //操作 
                sb.Append (Utils.getCId("PAB0AGQAIABzAHQAeQBsAGUAPQAnAHcAaQBkAHQAaAA6ACAAMQAwACUAOwAnACAAYwBsAGEAcwBzAD0AJwBkAGkAdgBsAGkAcwB0AEMAbwBuAHQAZQB4AHQAVABkACcAPgA=")
                     
                    
                    + Utils.getCId("PABhACAAaAByAGUAZgA9ACcAagBhAHYAYQBzAGMAcgBpAHAAdAA6AHYAbwBpAGQAKAAwACkAOwAnACAAbwBuAGMAbABpAGMAawA9AEUAeABhAG0ATQBhAHIAawBIAGEAbgBkAFAAYQBnAGUAKAAnAEUAeABhAG0ATQBhAHIAawBIAGEAbgBkAFAAYQBnAGUALgBhAHMAcAB4AD8AZQBzAEkAZAA9AA==") + row[Utils.getCId("ZQBzAEkAZAA=")].ToString()
                    + Utils.getCId("JgBlAEkAZAA9AA==") + row[Utils.getCId("ZQBJAGQA")].ToString()
                    + Utils.getCId("JgBwAEkAZAA9AA==") + row[Utils.getCId("cABJAGQA")].ToString()+ Utils.getCId("JwApAD4AxIskUtWLd1M8AC8AYQA+AA=="));
                sb.Append(Utils.getCId("PAAvAHQAZAA+AA=="));
                sb.Append(Utils.getCId("PAAvAHQAcgA+AA=="));//row normal
            }
            // Replaces strText entirely, so output from an earlier call is discarded.
            strText = sb.ToString();
            // Passing url makes each page link repeat the current search.
            strPage = Jaltavo.Command.Utils.ShowPage(pageCount, pageIndex, pageNum,
                Utils.getCId("RQB4AGEAbQBNAGEAcgBrAEgAYQBuAGQATABpAHMAdAAuAGEAcwBwAHgA"), url);
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            int nType = Utils.toInt(bgType.Value);
            // The text goes through Utils.protectString before it is placed in the condition.
            string searchText = Utils.protectString(bgName.Value);
            // Empty text leaves strWhere and url empty, so the list reloads unfiltered.
            if (!string.IsNullOrEmpty(searchText))
            {
                if (nType == 0)
                    strWhere = Utils.getCId("IABhAG4AZAAgAHUALgB1AE4AYQBtAGUAUgBlAGEAbAAgAGwAaQBrAGUAIAAnACUA") + searchText + Utils.getCId("JQAnAA==");
                if (nType == 1)
                    strWhere = Utils.getCId("IABhAG4AZAAgAGUALgBlAE4AYQBtAGUAIABsAGkAawBlACAAJwAlAA==") + searchText + Utils.getCId("JQAnAA==");
                this.url = Utils.getCId("JgB0AD0A") + nType + Utils.getCId("JgBuAD0A") + Utils.UrlEncode(searchText); ;
            }
            // pageIndex is 0 here because loadUrlInfo does not run on postback, so a search starts
            // from the first page.
            loadGridView(pageIndex, pageNum, ref pageCount, strWhere, url);
        }
    }
}
