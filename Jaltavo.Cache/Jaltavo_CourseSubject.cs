/*
 * Caches getCourseSubjectByAll results per company and filter string, loading from the data-access
 * layer only on a miss and expiring entries after CachePastTime minutes.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_CourseSubject:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_CourseSubject dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_CourseSubject();
        string CacheKey = "";

        public DataTable getCourseSubjectByAll(int companyId, string where)
        {
            // companyId 8 with where "k=2" gives the suffix "8_k=2"; the filter text goes into the
            // key unchanged.
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_CourseSubject_getCourseSubjectByAll + companyId + "_" + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.getCourseSubjectByAll(companyId, where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }
}
