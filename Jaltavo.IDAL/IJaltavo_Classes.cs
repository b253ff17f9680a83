/*
 * Declares class management scoped by companyId: create, update, delete, read one, list all either
 * paged or whole, assign users to a class, and list a user's classes or a class's members.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Classes
	/// </summary>
	public interface IJaltavo_Classes
	{
		#region  BasicMethod

        int addClass(int companyId, string cName, int uId, int uId_Teacher, string cComment);
        int updateClassById(int cId, int companyId, string cName, int uId_Teacher, string cComment);
        int deleteClassById(int cId, int companyId);
        DataTable getClassById(int cId, int companyId, string where);
        DataTable getClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getClassByAll(int companyId, string where);
        /// <summary>
        /// User ids arrive as strings in one array, and all of them are assigned to the single
        /// class cId.
        /// </summary>
        int setUser_Classes(string[] uIds, int cId, int companyId);
        DataTable getClassesByUId(int uId, int companyId);
        DataTable getCassesUserByCId(int pageIndex, int pageSize, out int rows, int companyId, int cId, string where);
		#endregion
	}
}
