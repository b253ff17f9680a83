/*
 * Serves three home-page DataSets per company and user through a read-through cache. Each method
 * builds a key from a fixed prefix plus companyId and uId, and returns the DataSet found under
 * that key. On a miss it loads the DataSet from the data-access object and stores it. Entries
 * expire CachePastTime minutes after insertion and are marked not removable, so memory pressure
 * does not evict them early. Every method needs a live HTTP request, because it reaches the cache
 * through HttpContext.Current.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_AppHome:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_AppHome dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_AppHome();
        /// <summary>
        /// Reassigned at the start of every method, so it only ever holds the key of the most
        /// recent call.
        /// </summary>
        string CacheKey = "";

        public DataSet getBaseInfoHomeData(int companyId, int uId)
        {
            // For companyId 3 and uId 17 the key is the prefix followed by "3_17". The underscore
            // keeps (31, 7) and (3, 17) apart, which would otherwise both give "317".
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_AppHome_getBaseInfoHomeData + companyId.ToString() + "_" + uId.ToString();
            DataSet ds = (DataSet)System.Web.HttpContext.Current.Cache[CacheKey];
            if (ds == null)
            {
                ds = dal.getBaseInfoHomeData(companyId, uId);
                // Absolute expiry at now plus CachePastTime minutes with a zero sliding window, so
                // repeated reads never extend an entry's life.
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, ds, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return ds;
        }

        public DataSet getEducationHomeData(int companyId, int uId)
        {
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_AppHome_getEducationHomeData + companyId.ToString() + "_" + uId.ToString();
            DataSet ds = (DataSet)System.Web.HttpContext.Current.Cache[CacheKey];
            if (ds == null)
            {
                ds = dal.getEducationHomeData(companyId, uId);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, ds, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return ds;
        }

        public DataSet getExamHomeData(int companyId, int uId)
        {
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_AppHome_getExamHomeData + companyId.ToString() + "_" + uId.ToString();
            DataSet ds = (DataSet)System.Web.HttpContext.Current.Cache[CacheKey];
            if (ds == null)
            {
                ds = dal.getExamHomeData(companyId, uId);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, ds, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return ds;
        }
    }
}
