/*
 * Caches limited course lists keyed by company, row limit and filter, fetching from the
 * data-access layer only when no unexpired entry exists.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_Course:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_Course dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_Course();
        string CacheKey = "";

        public DataTable GetCourseByAllToLimit(int limit, int companyId, string where)
        {
            // companyId 4, limit 10 and where "x" give the suffix "4_10_x", so changing only the
            // limit creates a separate cache entry.
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Course_GetCourseByAllToLimit + companyId + "_" + limit + "_" + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.GetCourseByAllToLimit(limit, companyId, where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }
}
