/*
 * Declares course data access within a company. It covers the courses themselves, their wares
 * (with an order, listen and download flags and a start and end time), the users set on a course,
 * and a combined read of a course with its wares. The single and batch deletes share a type
 * argument. Most list queries take a page index and size and pass the total back through rows.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Course
	/// </summary>
	public interface IJaltavo_Course
	{
		#region  BasicMethod

        /// <summary>
        /// Creation takes every course field at once, with raw and discounted cost as decimals and
        /// start and end times as strings. The creator is passed as cCreateUid, while the update
        /// call takes a separate uId as its last argument.
        /// </summary>
        int addCourse(int companyId, int ccId, int csId, string cName, decimal cCostRaw, decimal cCostBreak, int cCreateUid, int cTeacherUid, string cKeyword, string cImg, int cIsShove, int cIsHost, int cIsPrivate, int cIsAnswers, int cIsListen, int cCredit, int cAssessType, int eId, string cStartTime, string cEndTime, string cComment);
        int updateCourseById(int cId, int companyId, int ccId, int csId, string cName, decimal cCostRaw, decimal cCostBreak, int cTeacherUid, string cKeyword, string cImg, int cIsShove, int cIsHost, int cIsPrivate, int cIsAnswers, int cIsListen, int cCredit, int cAssessType, int eId, string cStartTime, string cEndTime, int cIsShow, string cComment,int uId);
        DataTable getCourseById(int cId, int companyId, string where);
        DataTable getCourseByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        int deleteCourseById(int cId, int companyId, int type);
        /// <summary>
        /// Batch form of the delete above. The ids arrive as strings and share the same companyId
        /// and type.
        /// </summary>
        int deleteCourseById(string[] cIds, int companyId, int type);
        int addCourse_Ware(int companyId, int uId, int cId, int cwType, string cwName, int cwHour, string wName, string wId, int roomId, int cwIsListen, int cwIsDownLoad, string cwStartTime, string cwEndTime, int cwOrder, string cwComment);
        int updateCourse_WareById(int cwId, int companyId, int cId, int cwType, string cwName, int cwHour, string wName, string wId, int cwIsListen, int cwIsDownLoad, string cwStartTime, string cwEndTime, int cwIsShow, int cwOrder, string cwComment);
        DataTable getCourse_WareById(int cwId, int companyId, string where);
        DataTable getCourse_WareByAll(int pageIndex, int pageSize, out int rows, int cId, int companyId, string where);
        int deleteCourse_WareById(int cwId, int companyId, int cId);
        /// <summary>
        /// Sets the users listed in uIds on course cId, with uId passed separately from that list.
        /// </summary>
        int setCourse_UserByCId(int cId, int uId, int companyId, string[] uIds);
        DataTable getCourse_UserByAll(int pageIndex, int pageSize, out int rows, int companyId, int cId, string where);
        int deleteCourse_UserById(int ucId, int cId, int companyId);
        /// <summary>
        /// Pages over one course's wares and returns a DataSet, so the course and its wares come
        /// back as separate tables of one result.
        /// </summary>
        DataSet getCourseAndWareByCId(int pageIndex, int pageSize, out int rows, int cId, int companyId);

        /// <summary>
        /// 指定行数内查询课程
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        DataTable GetCourseByAllToLimit(int limit, int companyId, string where);
        #endregion
    }
}
