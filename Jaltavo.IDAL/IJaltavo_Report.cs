/*
 * Declares report queries per company: course, course ware, personal and class reports; exam mark,
 * statistics, personal and class reports; and trade and base data reports. Most of them are paged,
 * pass rows back through an out parameter and take a filter; the data summaries take only
 * companyId.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Report
	/// </summary>
	public interface IJaltavo_Report
	{
		#region  BasicMethod
        DataTable getCourseReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getCourseStatisticsReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getCourseWareReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getCoursePersonalReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getCourseClassReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        /// <summary>
        /// No paging or filter here: these summary reports take only the company.
        /// </summary>
        DataTable getCourseDataReportByAll(int companyId);
        DataTable getExamDataReportByAll(int companyId);
        DataTable getExamMarkReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getExamStatisticsReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getExamPersonalReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getExamClassReportByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        /// <summary>
        /// The trade report takes a filter but no paging.
        /// </summary>
        DataTable getBaseInfoTradeReportByAll(int companyId, string where);
        DataTable getBaseInfoDataReportByAll(int companyId);
		#endregion
	}
}
