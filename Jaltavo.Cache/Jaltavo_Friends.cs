/*
 * Caches the friends lookup per company, user and filter string. It reads the request cache first
 * and falls back to the data-access layer, storing the result for CachePastTime minutes.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_Friends:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_Friends dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_Friends();
        string CacheKey = "";

        public DataTable getFriendsClassAllByUId(int uId, int companyId, string where)
        {
            // Company precedes user in the key although uId is the first parameter; companyId 2,
            // uId 9 and where "w" give "2_9_w".
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Friends_getFriendsClassAllByUId + companyId + "_" + uId + "_" + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.getFriendsClassAllByUId(uId, companyId, where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }
    }
}
