/*
 * Declares shared resources per company: add, update, delete, read and list paged. Comments can be
 * added or deleted, or read together with the resource as one DataSet.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Resource
	/// </summary>
	public interface IJaltavo_Resource
	{
		#region  BasicMethod

        int addResource(int companyId, int uId, string rTitle, int rType, string rContext, string rUrl, int rIsShow);
        int updateResourceById(int rId, int companyId, int uId, string rTitle, int rType, string rContext, string rUrl, int rIsShow);
        int deleteResourceById(int rId, int companyId, int uId);
        DataTable getResourceById(int rId, int companyId, string where);
        DataTable getResourceByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        /// <summary>
        /// Adding a comment also passes rows back through an out parameter.
        /// </summary>
        int addResourceComment(int companyId, int rId, int uId, string rcContext, out int rows);
        int deleteResourceCommentById(int rcId, int rId, int companyId);
        /// <summary>
        /// Pages over the comments of one resource.
        /// </summary>
        DataSet getResourceAndCommentByRId(int pageIndex, int pageSize, out int rows, int rId, int companyId);

		#endregion
	}
}
