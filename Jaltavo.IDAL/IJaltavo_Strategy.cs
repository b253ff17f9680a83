/*
 * Declares random paper strategies per company. A strategy is added or updated with a list of
 * StrategyInfo rows, read alone as a DataSet, listed paged or whole, and deleted.
 */
using System.Collections.Generic;
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Strategy
	/// </summary>
	public interface IJaltavo_Strategy
	{
		#region  BasicMethod

        /// <summary>
        /// 添加随机策略
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="companyId"></param>
        /// <param name="uId"></param>
        /// <param name="sName"></param>
        /// <param name="qcId"></param>
        /// <param name="sIsShow"></param>
        /// <param name="StrategyInfo"></param>
        /// <returns></returns>
        int AddStrategy<T>(int companyId, int uId, string sName, int qcId, decimal sFraction, decimal sFractionPass, int sIsShow, List<StrategyInfo> StrategyInfo);

        /// <summary>
        /// Generic like the add method. T appears in neither the parameters nor the result, so
        /// callers must name it explicitly.
        /// </summary>
        int UpdateStrategy<T>(int sId, int companyId, string sName, int qcId, decimal sFraction, decimal sFractionPass, int sIsShow, List<StrategyInfo> StrategyInfo);

        /// <summary>
        /// Returns a DataSet, so one strategy can come back together with its rows.
        /// </summary>
        DataSet GetStrategyById(int sId, int companyId);

        DataTable GetStrategyByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);

        DataTable GetStrategyByAll(int companyId, string where);
        int DeleteStrategyById(int sId, int companyId);
		#endregion
	}
}
