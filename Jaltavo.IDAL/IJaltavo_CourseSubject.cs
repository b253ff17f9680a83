/*
 * Declares course-subject access per company in the same shape as the category contract: add under
 * a parent id, update, delete, read one, list paged or whole, and reorder.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_CourseSubject
	/// </summary>
	public interface IJaltavo_CourseSubject
	{
		#region  BasicMethod

        int addCourseSubject(int companyId, int uId, string csName, int csType, int csFatherId, string csComment);
        int updateCourseSubjectById(int csId, int companyId, string csName, int csIsFront, string csComment);
        int deleteCourseSubjectById(int csId, int companyId);
        DataTable getCourseSubjectById(int csId, int companyId, string where);
        DataTable getCourseSubjectByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getCourseSubjectByAll(int companyId, string where);
        /// <summary>
        /// csIds and orders pair up by index, so both arrays need the same length.
        /// </summary>
        int setCourseSubjectOrderByIds(string[] csIds, string[] orders, int companyId);
		#endregion
	}
}
