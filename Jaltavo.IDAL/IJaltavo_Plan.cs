/*
 * Declares plans per company, built like the demand contract. Plans can be listed paged or whole
 * under a type code, read, added, updated and deleted, and read with a page of comments; comments
 * can be added or deleted.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Plan
	/// </summary>
	public interface IJaltavo_Plan
	{
		#region  BasicMethod

        DataTable getPlanByAll(int pageIndex, int pageSize, out  int rows, int companyId, int type, string where);
        DataTable getPlanByAll(int companyId, int type, string where);
        DataTable getPlanById(int pId, int companyId, string where);
        int deletePlanById(int pId, int companyId);
        /// <summary>
        /// pType is set only here, because the update signature has no type argument.
        /// </summary>
        int addPlan(int companyId, int uId, int pType,string pTitle, string pContext, int pJoin, decimal pCost, string pStartTime, string pEndTime, int pTeacherId);
        int updatePlan(int pId, int companyId, string pTitle, string pContext, int pJoin, decimal pCost, string pStartTime, string pEndTime, int pTeacherId);
        DataSet getPlanByIdAndComment(int pageIndex, int pageSize, out int rows, int companyId, int pId);
        int addPlanComment(int companyId, int pId, int uId, string pcContext);
        /// <summary>
        /// This overload also passes rows back through an out parameter.
        /// </summary>
        int addPlanComment(int companyId, int pId, int uId, string pcContext, out int rows);
        int deletePlanCommentById(int pcId, int companyId);
		#endregion
	}
}
