/*
 * Declares exam-subject access per company: add under a parent id, update, delete, read one, list
 * paged or whole, and reorder.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_ExamSubject
	/// </summary>
	public interface IJaltavo_ExamSubject
	{
		#region  BasicMethod

        /// <summary>
        /// Unlike the course-subject contract, both add and update here also take front and show
        /// flags.
        /// </summary>
        int addExamSubject(int companyId, int uId, string esName, int esType, int esFatherId, int esIsFront, int esIsShow, string esComment);
        int updateExamSubjectById(int esId, int companyId, string esName, int esIsFront, int esIsShow, string esComment);
        int deleteExamSubjectById(int esId, int companyId);
        DataTable getExamSubjectById(int esId, int companyId, string where);
        DataTable getExamSubjectByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getExamSubjectByAll(int companyId,string where);
        /// <summary>
        /// esIds and orders pair up by index.
        /// </summary>
        int setExamSubjectOrderByIds(string[] esIds, string[] orders, int companyId);
		#endregion
	}
}
