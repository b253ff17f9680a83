/*
 * Caches class lists per company and filter string, loading them from the data-access layer on a
 * miss and keeping each entry for CachePastTime minutes.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_Classes:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_Classes dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_Classes();
        string CacheKey = "";

        public DataTable getClassByAll(int companyId, string where)
        {
            // companyId is appended straight before the colon, so companyId 12 with where "a=1"
            // gives the prefix followed by "12:a=1".
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Application_getApplicationByAll + companyId + ":" + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.getClassByAll(companyId, where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }

}
