/*
 * Declares notices per company: list paged, read, add, update and delete one, and fetch a capped
 * number of them.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Notify
    /// </summary>
    public interface IJaltavo_Notify
    {
        #region  BasicMethod

        DataTable getNotifyByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        DataTable getNotifyById(int nId, int companyId, string where);
        int deleteNotifyById(int nId, int companyId);
        int addNotify(int companyId, int uId, string nTitle, string nContext);
        int updateNotifyById(int nId, int companyId, string nTitle, string nContext);
        /// <summary>
        /// The capped read takes no filter and no paging, only limitCount and the company.
        /// </summary>
        DataTable GetNotifyByNewLimit(int limitCount, int companyId);
        #endregion
    }
}
