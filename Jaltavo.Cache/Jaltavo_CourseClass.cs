/*
 * Caches getCourseClassByAll results per company and filter string, reading the request cache
 * first and loading from the data-access layer on a miss for CachePastTime minutes.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_CourseClass:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_CourseClass dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_CourseClass();
        string CacheKey = "";

        public DataTable getCourseClassByAll(int companyId, string where)
        {
            // companyId 7 with where "type=1" gives the suffix "7_type=1"; the filter text is used
            // exactly as passed.
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_CourseClass_getCourseClassByAll + companyId + "_" + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.getCourseClassByAll(companyId, where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }
}
