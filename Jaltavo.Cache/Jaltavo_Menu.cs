/*
 * Caches menu data in two shapes: a DataTable filtered by a where string alone, and a DataSet per
 * role and filter. Each method checks the request cache, falls back to the data-access object on a
 * miss, and stores the result for CachePastTime minutes. Whichever method runs reassigns the
 * shared CacheKey field.
 */
using System;
using System.Data;

namespace Jaltavo.Cache
{
    public class Jaltavo_Menu:Jaltavo.Config.Global
    {
        private Jaltavo.IDAL.IJaltavo_Menu dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_Menu();
        string CacheKey = "";

        public DataTable getMenuByAll(string where)
        {
            // No separator sits between the prefix and the filter; the raw where text forms the
            // rest of the key.
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Menu_getMenuByAll + where;
            DataTable dt = (DataTable)System.Web.HttpContext.Current.Cache[CacheKey];
            if (dt == null)
            {
                dt = dal.getMenuByAll(where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, dt, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return dt;
        }

        public DataSet getMenuByRole(int rId, string where)
        {
            // rId 3 with where "p" gives the suffix "3_p"; no company id enters this key, so one
            // entry serves every caller with that role and filter.
            CacheKey = Jaltavo.Config.CacheKey.IJaltavo_Menu_getMenuByRole + rId.ToString() + "_" + where;
            DataSet ds = (DataSet)System.Web.HttpContext.Current.Cache[CacheKey];
            if (ds == null)
            {
                ds = dal.getMenuByRole(rId, where);
                System.Web.HttpContext.Current.Cache.Insert(CacheKey, ds, null, System.DateTime.Now.AddMinutes(CachePastTime), System.TimeSpan.Zero, System.Web.Caching.CacheItemPriority.NotRemovable, null);
            }
            return ds;
        }
    }
}
