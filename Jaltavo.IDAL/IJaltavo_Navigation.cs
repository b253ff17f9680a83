/*
 * Declares site navigation links per company: add, update, delete, read one and list. Each link
 * carries a URL, an open type, a show flag and an order.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Navigation
    /// </summary>
    public interface IJaltavo_Navigation
    {
        #region  BasicMethod
        int AddNavigation(int companyId, string nName, string nUrl, int nOpenType, int nIsShow, int nOrder);

        int UpdateNavigationById(int nId, int companyId, string nName, string nUrl, int nOpenType, int nIsShow, int nOrder);

        int DeleteNavigationById(int nId, int companyId);

        DataTable GetNavigationById(int nId, int companyId);

        /// <summary>
        /// Lists the links without paging, filtered by where.
        /// </summary>
        DataTable GetNavigationByAll(int companyId, string where);
        #endregion
    }
}
