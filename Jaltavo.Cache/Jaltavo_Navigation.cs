/*
 * Caches navigation rows per company and filter string, reading through the request cache and
 * keeping loaded rows for CachePastTime minutes.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_Navigation:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_Navigation dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_Navigation();
        string CacheKey = "";

        public DataTable GetNavigationByAllAndShow(int companyId, string where)
        {
            // companyId 1 with where "s" gives the suffix "1_s".
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Navigation_GetNavigationByAllAndShow + companyId + "_" + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                // On a miss the rows come from GetNavigationByAll with the same company and
                // filter, and are stored under the key built above.
                dt = dal.GetNavigationByAll(companyId, where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }
}
