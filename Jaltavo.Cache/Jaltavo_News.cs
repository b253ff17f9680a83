/*
 * Caches the newest news rows per company, row count and filter string, loading them from the
 * data-access layer only when no unexpired entry exists.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_News:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_News dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_News();
        string CacheKey = "";

        public DataTable GetNewsByNewLimit(int limitCount, int companyId, string where)
        {
            // Company precedes count in the key although limitCount is the first parameter;
            // limitCount 5, companyId 2 and where "q" give "2_5_q".
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_News_GetNewsByNewLimit + companyId + "_" + limitCount + "_" + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.GetNewsByNewLimit(limitCount, companyId, where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }
}
