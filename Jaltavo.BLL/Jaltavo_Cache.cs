/*
 * Clears entries from the shared Jaltavo.Command.Cache store: one group of methods each removes
 * one or a few configuration keys, and another removes the stored results of the cached business
 * queries. UpdateCacheByAppAll runs every configuration clear first and the query-result clear
 * last. Every method returns true unconditionally, so the result says nothing about whether a key
 * existed. The class keeps no state, so instances are interchangeable.
 */
using System.Web;



using Jaltavo.Command;

using Jaltavo.Config;

using Jaltavo.Entity;



namespace Jaltavo.BLL

{
    using Cache = Jaltavo.Command.Cache;

    /// <summary>

    /// 系统缓存[Jaltavo_Cache]

    /// </summary>

    public class Jaltavo_Cache

    {

        /// <summary>
        /// Holds no fields, so the constructor does nothing.
        /// </summary>
        public Jaltavo_Cache()

		{

		    

		}

        /// <summary>

        /// 更新系统所有缓存

        /// </summary>

        /// <returns></returns>

        public bool UpdateCacheByAppAll()

        {

            UpdateCacheByDbConneAndType();

            UpdateCacheByGlobal();

            UpdateCacheByAppInfo();

            UpdateCacheByMsg();

            UpdateCacheByTenpay();

            UpdateCacheByJaltavoData();

            UpdateCacheDataByAppAll();

            // Reached only after all seven clears return, so true here means no call threw.
            return true;

        }
        /// <summary>
        /// 更新系统所有缓存但不包括请求中（Config.ashx，MailRemind.ashx，WapOper.ashx）的缓存
        /// </summary>
        /// <returns></returns>
        public bool UpdateCacheDataByAppAll()
        {
            // These deletes pass true as a second argument, unlike the configuration-key deletes
            // below; the keys named for AppHome, Application, Classes, Course, CourseClass and
            // CourseSubject queries match the cached methods in those classes.
            Cache.Del(CacheKey.IJaltavo_Application_getApplicationByAll, true);
            Cache.Del(CacheKey.IJaltavo_Application_getApplicationByRoleMenu, true);
            Cache.Del(CacheKey.IJaltavo_Menu_getMenuByAll, true);
            Cache.Del(CacheKey.IJaltavo_Menu_getMenuByRole, true);
            Cache.Del(CacheKey.IJaltavo_Classes_getClassByAll, true);
            Cache.Del(CacheKey.IJaltavo_Friends_getFriendsClassAllByUId, true);
            Cache.Del(CacheKey.IJaltavo_AppHome_getBaseInfoHomeData, true);
            Cache.Del(CacheKey.IJaltavo_AppHome_getEducationHomeData, true);
            Cache.Del(CacheKey.IJaltavo_AppHome_getExamHomeData, true);
            Cache.Del(CacheKey.IJaltavo_Navigation_GetNavigationByAllAndShow, true);
            Cache.Del(CacheKey.IJaltavo_Notify_GetNotifyByNewLimit, true);
            Cache.Del(CacheKey.IJaltavo_CourseSubject_getCourseSubjectByAll, true);
            Cache.Del(CacheKey.IJaltavo_CourseClass_getCourseClassByAll, true);
            Cache.Del(CacheKey.IJaltavo_News_GetNewsByNewLimit, true);
            Cache.Del(CacheKey.IJaltavo_Course_GetCourseByAllToLimit, true);
            // Fifteen keys are deleted; a newly cached query needs its key added here to be
            // cleared by both update methods.
            return true;
        }
        /// <summary>

        /// 更新数据库连接信息缓存

        /// </summary>

        /// <returns></returns>

        public bool UpdateCacheByDbConneAndType()

        {

            // Clears the three connection-related keys as a group, including the one for the
            // meeting connection string.
            Cache.Del(CacheKey.DbConnStringConfigCacheKey);

            Cache.Del(CacheKey.DbConnTypeConfigCacheKey);

            Cache.Del(CacheKey.MeetingConnStringConfigCacheKey);
            return true;

        }



        /// <summary>

        /// 更新global.asax缓存

        /// </summary>

        /// <returns></returns>

        public bool UpdateCacheByGlobal()

        {

            Cache.Del(CacheKey.GlobalConfigCacheKey);

            return true;

        }



        /// <summary>

        /// 更新程序服务器参数缓存

        /// </summary>

        /// <returns></returns>

        public bool UpdateCacheByAppInfo()

        {

            Cache.Del(CacheKey.AppInfoConfigCacheKey);

            return true;

        }



        /// <summary>

        /// 更新系统提示信息缓存

        /// </summary>

        /// <returns></returns>

        public bool UpdateCacheByMsg()

        {

            Cache.Del(CacheKey.MsgStringConfigCacheKey);

            return true;

        }



        /// <summary>

        /// 更新微信商户信息缓存

        /// </summary>

        /// <returns></returns>

        public bool UpdateCacheByTenpay()

        {

            Cache.Del(CacheKey.TenpayConfigCacheKey);

            return true;

        }

        /// <summary>

        /// 更新索引数据库参数缓存

        /// </summary>

        /// <returns></returns>

        public bool UpdateCacheByJaltavoData()

        {

            // Like the other single-key methods, removes one configuration key and reports true.
            Cache.Del(CacheKey.JaltavoDataConfigCacheKey);

            return true;

        }

    }

}
