/*
 * Caches the newest notifications per company and row count; no filter string enters either the
 * key or the query.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_Notify:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_Notify dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_Notify();
        string CacheKey = "";

        public DataTable GetNotifyByNewLimit(int limitCount, int companyId)
        {
            // limitCount 20 with companyId 6 gives the suffix "6_20", so each requested count is
            // cached separately.
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Notify_GetNotifyByNewLimit + companyId + "_" + limitCount;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.GetNotifyByNewLimit(limitCount, companyId);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }
}
