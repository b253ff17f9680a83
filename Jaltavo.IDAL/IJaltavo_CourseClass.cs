/*
 * Declares course-category access per company. A category is added with a type and a parent id so
 * that categories can nest; it can then be updated, deleted, read alone, listed paged or whole,
 * and reordered.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_CourseClass
	/// </summary>
	public interface IJaltavo_CourseClass
	{
		#region  BasicMethod

        int addCourseClass(int companyId, int uId, string ccName, int ccType, int ccFatherId, string ccComment);
        int updateCourseClassById(int ccId, int companyId, string ccName, int ccIsFront, string ccComment);
        int deleteCourseClassById(int ccId, int companyId);
        DataTable getCourseClassById(int ccId, int companyId, string where);
        DataTable getCourseClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getCourseClassByAll(int companyId, string where);
        /// <summary>
        /// ccIds and orders are parallel arrays: the order at each index belongs to the id at the
        /// same index.
        /// </summary>
        int setCourseClassOrderByIds(string[] ccIds, string[] orders, int companyId);
		#endregion
	}
}
