/*
 * Declares news for a company in two groups. Categories can be listed paged or whole, added,
 * updated, read and deleted. Articles can be added, updated, deleted, read and listed paged, and
 * there is also a show view and lists capped by a count.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_News
    /// </summary>
    public interface IJaltavo_News
    {
        #region  BasicMethod
        #region  新闻分类

        /// <summary>
        /// 获取新闻分类
        /// </summary>
        DataTable GetNewsClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);

        /// <summary>
        /// ncIsFront and ncOrder set a category's front flag and position.
        /// </summary>
        int AddNewsClass(int companyId, int uId, string ncTitle, int ncIsFront, int ncOrder);

        int UpdateNewsClassById(int ncId, int companyId, string ncTitle, int ncIsFront, int ncOrder);

        DataTable GetNewsClassByAll(int companyId, string where);

        DataTable GetNewsClassById(int ncId, int companyId);

        int DeleteNewsClassById(int ncId, int companyId);
        #endregion

        #region 新闻管理

        /// <summary>
        /// An article belongs to category ncId, and nCount is passed in on both add and update.
        /// </summary>
        int AddNews(int companyId, int uId, int ncId, string nTitle, string nQuarry, int nCount, string nContext, string nKeyword, int nIsHost);

        int UpdateNewsById(int nId, int companyId, int ncId, string nTitle, string nQuarry, int nCount, string nContext, string nKeyword, int nIsHost);

        int DeleteNewById(int nId, int companyId);

        DataTable GetNewsById(int nId, int companyId);
        DataTable GetNewsByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);

        /// <summary>
        /// The show view returns a DataSet rather than a single table.
        /// </summary>
        DataSet GetNewsShow(int nId, int companyId);

        DataTable GetNewsByNewLimit(int limitCount, int companyId, string where);

        /// <summary>
        /// Like the capped list above, but narrowed to one category, ncId.
        /// </summary>
        DataTable GetNewsByClassNewLimit(int limitCount, int companyId, int ncId, string where);

        DataTable GetNewsByNewLimitAndClass(int limitCount, int companyId, string where);
        #endregion

        #endregion  BasicMethod
    }
}
