/*
 * Declares demand posts per company. Posts can be listed paged or whole under a type code, read,
 * added, updated and deleted. One post can also be read with a page of its comments, and comments
 * can be added or deleted.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Demand
	/// </summary>
	public interface IJaltavo_Demand
	{
		#region  BasicMethod

        DataTable getDemandByAll(int pageIndex, int pageSize, out  int rows, int companyId, int type, string where);
        DataTable getDemandByAll(int companyId, int type, string where);
        DataTable getDemandById(int dId, int companyId, string where);
        int deleteDemandById(int dId, int companyId);
        int addDemand(int companyId, int uId, string dTitle, string dContext, int dType);
        int updateDemand(int dId, int companyId, string dTitle, string dContext);
        DataSet getDemandByIdAndComment(int pageIndex, int pageSize, out int rows, int companyId, int dId);
        int addDemandComment(int companyId, int dId, int uId, string dcContext);
        /// <summary>
        /// Same as the overload above, but it also passes rows back through an out parameter.
        /// </summary>
        int addDemandComment(int companyId, int dId, int uId, string dcContext, out int rows);
        int deleteDemandCommentById(int dcId, int companyId);
		#endregion
	}
}
