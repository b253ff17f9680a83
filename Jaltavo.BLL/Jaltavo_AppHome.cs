/*
 * Serves three home-page statistics queries either from a per-instance cache-layer object or
 * straight from the data-access object, choosing by the inherited CacheEnabled flag on each call;
 * the news query always goes to data access. The cache object is built lazily on the first cached
 * call and then shared by all three cached methods of the same instance.
 * Jaltavo_Cache.UpdateCacheDataByAppAll deletes keys named for the three cached methods.
 */
using Jaltavo.IDAL;

using Jaltavo.Entity;

using System.Data;

using Jaltavo.Cache;

using Jaltavo.Config;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 应用程序首页[Jaltavo_AppHome]

    /// </summary>

    public class Jaltavo_AppHome:Global

    {

        //IJaltavo_AppHome

        private readonly IJaltavo_AppHome dal = DataFactory.DataAccess.Create_Jaltavo_AppHome();

        /// <summary>
        /// Stays null until a cached read runs with CacheEnabled true; it is never created when
        /// caching is off.
        /// </summary>
        private Jaltavo.Cache.Jaltavo_AppHome cache;

        public Jaltavo_AppHome()

		{

		    

		}


        /// <summary>
        /// 获取基本信息首页统计数据
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="uId"></param>
        /// <returns></returns>
        public DataSet getBaseInfoHomeData(int companyId, int uId)
        {
            if (this.CacheEnabled)
            {
                // Same lazy-creation check as in the other two cached methods; whichever of them
                // runs first builds the object.
                if (cache == null)
                {
                    cache = new Jaltavo.Cache.Jaltavo_AppHome();
                }
                return cache.getBaseInfoHomeData(companyId, uId);
            }
            return dal.getBaseInfoHomeData(companyId, uId);
        }



        /// <summary>

        /// 获取教育首页统计数据

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <returns></returns>

        public DataSet getEducationHomeData(int companyId, int uId)

        {
            if (this.CacheEnabled)
            {
                if (cache == null)
                {
                    cache = new Jaltavo.Cache.Jaltavo_AppHome();
                }
                return cache.getEducationHomeData(companyId, uId);
            }
            return dal.getEducationHomeData(companyId, uId); 

          

        }


        /// <summary>
        /// 获取考试首页统计数据
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="uId"></param>
        /// <returns></returns>
        public DataSet getExamHomeData(int companyId, int uId)
        {
            if (this.CacheEnabled)
            {
                if (cache == null)
                {
                    cache = new Jaltavo.Cache.Jaltavo_AppHome();
                }
                return cache.getExamHomeData(companyId, uId);
            }
            return dal.getExamHomeData(companyId, uId);
        }



        /// <summary>

        /// 获取最新新闻

        /// </summary>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public DataTable getNewsHomeData(int companyId)

        {

            // Unlike the other three queries, news is read from data access even when CacheEnabled
            // is true.
            return dal.getNewsHomeData(companyId);

        }

    }

}
