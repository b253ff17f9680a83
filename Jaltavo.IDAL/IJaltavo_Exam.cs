/*
 * Declares exam data access per company: create and update with the full settings list, delete one
 * or many, read one, list paged, and manage which users are set on an exam.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Exam
	/// </summary>
	public interface IJaltavo_Exam
	{
		#region  BasicMethod

        /// <summary>
        /// The many eIs* settings are passed as ints, and cost appears twice, as eCost and
        /// eCostRaw. Update takes the same list keyed by eId.
        /// </summary>
        int addExam(int companyId, int uId, int pId, int ecId, int esId, string eName, decimal eCost, decimal eCostRaw, int eTeacherId, string eStart, string eEnd, int eExamTime, int eCredit, int eIsShowType, int eIsSubmitLimit, int eIsSeleLimit, int eIsPlanLimit, int eIsSendMsg, int eIsNetLimit, int eIsMakeUp, int eIsPrivate, int eIsShow, string eComment);
        int updateExamById(int eId, int companyId, int pId, int ecId, int esId, string eName, decimal eCost, decimal eCostRaw, int eTeacherId, string eStart, string eEnd, int eExamTime, int eCredit, int eIsShowType, int eIsSubmitLimit, int eIsSeleLimit, int eIsPlanLimit, int eIsSendMsg, int eIsNetLimit, int eIsMakeUp, int eIsPrivate, int eIsShow, string eComment);
        int deleteExamById(int eId, int companyId);
        DataTable getExamById(int eId, int companyId, string where);
        DataTable getExamByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        int deleteExamById(string[] eIds, int companyId);
        /// <summary>
        /// Sets the users in uIds on exam eId. eIsSendMsg travels with a message title and body for
        /// those users.
        /// </summary>
        int setExam_UserByEId(int eId, int uId, int companyId, string[] uIds, int eIsSendMsg, string MsgTitle, string MsgContext);
        DataTable getExam_UserByAll(int pageIndex, int pageSize, out int rows, int companyId, int eId, string where);
        /// <summary>
        /// Removes one user entry euId, scoped by both the exam and the company.
        /// </summary>
        int deleteExam_UserById(int euId, int eId, int companyId);
		#endregion
	}
}
