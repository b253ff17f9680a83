/*
 * Declares internal messages per company: inbox and sent box listed paged for a user, sending,
 * deleting from either box, reading one message, and sending a friend message.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Message
    /// </summary>
    public interface IJaltavo_Message
    {
        #region  BasicMethod

        DataTable getMessageReciveByUId(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where);
        DataTable getMessageSendByUId(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where);
        /// <summary>
        /// The receivers arrive as single strings, uId_Receive and uReal_Receive, rather than as
        /// int ids.
        /// </summary>
        int addMessageByUId(int companyId, string mTitle, string mContext, int uId_Send, string uId_Receive, string uReal_Receive, int mType);
        int deleteReciveBoxByMrId(int mrId, int uId, int companyId);
        int deleteSendBoxByMId(int mId, int uId, int companyId);
        DataTable getMessageById(int mId, int uId, int companyId);
        /// <summary>
        /// Takes the same send arguments plus isAccept and an existing mId.
        /// </summary>
        int addFriendsAndMsgByUId(int companyId, string mTitle, string mContext, int uId_Send, string uId_Receive, string uReal_Receive, int mType, int isAccept, int mId);
        #endregion
    }
}
