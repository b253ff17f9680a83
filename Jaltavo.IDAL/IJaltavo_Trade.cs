using System.Data;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Trade
    /// </summary>
    public interface IJaltavo_Trade
    {
        #region  BasicMethod
        /// <summary>
        /// tMoney is decimal. tCode is a string and is later used by setTradeStatusByCode to find
        /// the trade. tStatus is also set here at creation.
        /// </summary>
        int addTrade(int companyId,int uId, string tName, string tCode, int tType, int cId, int eId, decimal tMoney, int tWay, int tStatus);
        /// <summary>
        /// The status change is keyed by the tCode string together with companyId and uId.
        /// </summary>
        int setTradeStatusByCode(string tCode,int tStatus,int companyId,int uId);

        /// <summary>
        /// 免费课程
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="uId"></param>
        /// <param name="cId"></param>
        /// <param name="eId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        int setNotCostStudyLimitById(int companyId, int uId, int cId, int eId, int type);
        /// <summary>
        /// The paged list must assign rows.
        /// </summary>
        DataTable getTradeByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        #endregion  BasicMethod
    }
}
