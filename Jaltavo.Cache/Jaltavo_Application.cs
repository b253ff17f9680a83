/*
 * Caches application lists in the request's cache, one entry per filter string or per company and
 * role pair. It reloads from the data-access layer only when the entry is missing or has passed
 * its CachePastTime minutes.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_Application:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_Application dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_Application();
        string CacheKey = "";

        public DataTable getApplicationByAll(string where)
        {
            // The colon separates the prefix from the raw where text, so every distinct filter
            // string, even one differing only in spacing or case, gets its own entry.
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Application_getApplicationByAll + ":" + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.getApplicationByAll(where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }

        public DataTable getApplicationByRoleMenu(int rId, int companyId)
        {
            // Company comes first in the key even though rId is the first parameter; rId 5 with
            // companyId 2 gives the suffix "2_5".
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Application_getApplicationByRoleMenu + companyId.ToString() + "_" + rId.ToString();
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.getApplicationByRoleMenu(rId, companyId);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }
}
