/*
 * Declares a user's friend data within a company. Friends can be listed paged or whole. Friend
 * groups can be added, renamed and deleted, a friend can be moved into a group, a friendship can
 * be removed, and the link between two users can be checked.
 */
using System.Data;
using Jaltavo.Entity;
namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Friends
    /// </summary>
    public interface IJaltavo_Friends
    {
        #region  BasicMethod

        DataTable getFriendsAllByUId(int pageIndex, int pageSize, out int rows, int companyId, int uId, string where);
        DataTable getFriendsClassAllByUId(int uId, int companyId, string where);
        int updateFriendsClassNameById(int fcId, int uId, string fcName);
        int deleteFriendsClassById(int fcId, int uId, int companyId);
        int addFriendsClass(int companyId, int uId, string fcName);
        int setFriendsByClass(int fId, int fcId, int uId, int companyId);
        /// <summary>
        /// Removes the link between uId_My and uId_Friends within companyId.
        /// </summary>
        int deleteFriendsByUId(int uId_My, int uId_Friends, int companyId);

        /// <summary>
        /// 判断指定用户是否为好友  1-> 好友 2->已发送申请 0 无关系
        /// </summary>
        /// <param name="uId_My"></param>
        /// <param name="uId_Friends"></param>
        /// <returns></returns>
        int checkIsFriendsByUId(int uId_My, int uId_Friends, int companyId);
        /// <summary>
        /// Unpaged overload of the friend list, taking the same filter.
        /// </summary>
        DataTable getFriendsAllByUId(int companyId, int uId, string where);
        #endregion
    }
}
