/*
 * Declares the per-company home-page queries. Three of them return a DataSet of several tables for
 * one user, and the news query takes only the company.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_AppHome
	/// </summary>
	public interface IJaltavo_AppHome
	{
		#region  BasicMethod

        DataSet getBaseInfoHomeData(int companyId, int uId);
        DataSet getEducationHomeData(int companyId, int uId);
        DataSet getExamHomeData(int companyId, int uId);
        DataTable getNewsHomeData(int companyId);
		#endregion
	}
}
