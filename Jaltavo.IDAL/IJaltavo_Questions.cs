/*
 * Declares the question bank per company. Question classes can be added, updated, deleted, read
 * and listed paged or whole. Question types can be read, and questions can be added, updated,
 * deleted one or many at a time, read and listed paged.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Questions
	/// </summary>
	public interface IJaltavo_Questions
	{
		#region  BasicMethod

        int addQuestionsClass(int companyId, int uId,string qcName, int qcIsShow);
        int updateQuestionsClassById(int qcId, int companyId, int uId, string qcName, int qcIsShow);
        int deleteQuestionsClassById(int qcId, int companyId);
        DataTable getQuestionsClassById(int qcId, int companyId, string where);
        DataTable getQuestionsClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getQuestionsClassByAll(int companyId,string where);
        /// <summary>
        /// This is the only query here without a companyId, so this signature does not scope the
        /// types by company.
        /// </summary>
        DataTable getQuestionsTypeByAll(string where);
        /// <summary>
        /// The choices arrive as one string, qItems, with the counts qSolutNum and qAnswerNum
        /// beside it.
        /// </summary>
        int addQuestions(int companyId, int uId, int qtId, int qcId, string qContext, string qItems, int qSolutNum, int qAnswerNum, string qSolution, string qPoint, int qLevel, int qIsShow);
        int updateQuestionsById(int qId, int companyId, int qtId, int qcId, string qContext, string qItems, int qSolutNum, int qAnswerNum, string qSolution, string qPoint, int qLevel, int qIsShow);
        int deleteQuestionsById(int qId, int companyId);
        /// <summary>
        /// Batch delete takes the ids as strings within one company.
        /// </summary>
        int deleteQuestionsById(string[] qIds, int companyId);
        DataTable getQuestionsById(int qId, int companyId, string where);
        DataTable getQuestionsByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);


		#endregion
	}
}
