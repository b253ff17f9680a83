/*
 * Declares exam-category access per company, built like the course categories: add with a type and
 * parent id, update, delete, read one, list paged or whole, and reorder.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_ExamClass
	/// </summary>
	public interface IJaltavo_ExamClass
	{
		#region  BasicMethod

        int addExamClass(int companyId, int uId, string ecName, int ecType, int ecFatherId, string ecComment);
        int updateExamClassById(int ecId, int companyId, string ecName, int ecIsFront, string ecComment);
        int deleteExamClassById(int ecId, int companyId);
        DataTable getExamClassById(int ecId, int companyId, string where);
        DataTable getExamClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getExamClassByAll(int companyId,string where);
        /// <summary>
        /// ecIds and orders are matched by position.
        /// </summary>
        int setExamClassOrderByIds(string[] ecIds, string[] orders, int companyId);

		#endregion
	}
}
