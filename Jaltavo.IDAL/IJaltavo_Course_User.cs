/*
 * Declares the learner's side of courses: a user's courses and their wares, both paged; course
 * comments that can be added or deleted; and a course read together with its comments as one
 * DataSet.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Course_User
	/// </summary>
	public interface IJaltavo_Course_User
	{
		#region  BasicMethod
        DataTable getCourse_UserByUId(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where);
        DataTable getCourse_UserWareByAll(int pageIndex, int pageSize, out int rows, int cId, int companyId,int uId, string where);
        /// <summary>
        /// Besides its int result, adding a comment passes rows back through an out parameter.
        /// </summary>
        int addCourseComment(int cId, int companyId, int uId, string ccComment, out int rows);
        int deleteCourseCommentById(int ccId, int cId, int companyId);
        /// <summary>
        /// The course and a page of its comments come back as one DataSet.
        /// </summary>
        DataSet getCourseByIdAndComment(int pageIndex, int pageSize, out int rows, int companyId, int cId);

        /// <summary>
        /// 私密课程提交考试
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="uId"></param>
        /// <param name="eId"></param>
        /// <param name="cId"></param>
        /// <returns></returns>
        int SetStudyExam(int companyId,int uId,int eId,int cId);
		#endregion
	}
}
