/*
 * Declares the data-access contract for question-and-answer sessions within a company. It covers
 * reading sessions by course, recording users who join or leave with a message, sending a message
 * from one user to another, and reading users and messages together as a DataSet.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Answers
	/// </summary>
	public interface IJaltavo_Answers
	{
          #region  BasicMethod

           DataTable getAnswersByCId(int cId, int companyId);
           int addOnlineUserAndMsg(int aId, int cId, int uId, string uReal, int companyId, string strMsg);
           int addExitUserAndMsg(int aId, int cId, int uId, string uReal, int companyId, string strMsg);
           int sendMsg(int aId, int cId, int companyId, int send_uId, string send_uReal, int receive_uId, string receive_uReal, string amComment, int amType);
           DataSet getAllUserAndMsg(int aId, int companyId, int uId);
           int setAnswersLock(int cId, int aId, int companyId, int aType);
        #endregion
    }
}
