/*
 * Declares the examinee's side: their exams and make-up exams listed paged, one exam read with its
 * paper, and a submission.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Exam_User
	/// </summary>
	public interface IJaltavo_Exam_User
	{
		#region  BasicMethod
        DataTable getExam_UserByUId(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where);
        DataSet getJoinExamById(int eId, int pId, int companyId, int uId, int isRead);
        /// <summary>
        /// Submission returns a string rather than an int. It carries the answers as a DataTable,
        /// together with score, seeepTime, esType and cId.
        /// </summary>
        string SubmitJoinExamById(int eId, string eName,int pId, int uId, int score, int seeepTime, int companyId, DataTable tb, int esType, int cId);
        DataTable getExam_UserMakeUpByUId(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where);
		#endregion
	}
}
