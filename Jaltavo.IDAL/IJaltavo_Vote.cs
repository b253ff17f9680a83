/*
 * Declares polls per company: create one with items, list paged, show one for a user, cast a vote
 * and delete.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Vote
	/// </summary>
	public interface IJaltavo_Vote
	{
		#region  BasicMethod

        int addVote(int companyId, int uId, string vTitle, int vType, int vMaxCount, string vEndTime, string vComment, string[] vItems);
        DataTable getVoteByAll(int pageIndex, int pageSize, out int rows, int compnayId, int uId, int type, string where);
        DataSet getVoteByIdToShow(int companyId, int vId, int uId);
        /// <summary>
        /// viId is an array, so one call can pick several items.
        /// </summary>
        int addSubVote(int companyId, int uId, int vId, string[] viId);
        int deleteVoteById(int vId, int companyId);
		#endregion
	}
}
