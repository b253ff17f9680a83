/*
 * Declares access to exam results. It covers a user's marks and one mark, hand-marking lists and
 * details for a teacher, saving hand marks, statistics and performance for an exam and paper, one
 * user's paper, and users who missed an exam.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Exam_Study
	/// </summary>
	public interface IJaltavo_Exam_Study
	{
		#region  BasicMethod
        DataTable getExamStudyMarkByUId(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where);
        DataTable getExamStudyMarkById(int esId, int uId, int companyId, string where);
        DataTable getExamStudyMarkHandByTeacher(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where);
        DataSet getExamStudyMarkHandById(int esId, int eId, int pId, int companyId);
        /// <summary>
        /// Saves marks for one result. result, score, comment and qId are parallel arrays with one
        /// entry per position, passed alongside guId.
        /// </summary>
        int setExamStudyMarkHandById(int esId, int eId, int pId, int uId, int companyId, string guId, string[] result, string[] score, string[] comment, string[] qId);
        DataTable getExamStudyByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getExamStudyStatisticsById(int eId, int pId, int companyId);
        DataTable getExamStudyPerformanceByAll(int pageIndex, int pageSize, out int rows, int companyId, int eId, int pId, string where);
        DataSet getExamStudyPaperById(int esId, int eId, int pId, int uId, int companyId);
        DataTable getExamStudyLackExamByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
		#endregion
	}
}
