/*
 * Holds the text keys under which values are stored in the ASP.NET application cache, so each
 * reader and writer of an entry names it through one shared field. The "_String" entries are used
 * whole: AppInfo passes AppInfoConfigCacheKey, DbConnString passes DbConnStringConfigCacheKey and
 * DbConnType passes DbConnTypeConfigCacheKey. Keys must stay distinct, because readers cast what
 * they find. DbConnType casts its entry to string, so if its key equalled AppInfo's, the DataSet
 * stored there would make that cast throw InvalidCastException.
 */
using Jaltavo.Command;
using Jaltavo.Entity;
using Jaltavo.ICertificate;
using Jaltavo.CertificateFactory;
using Jaltavo.Config;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.Configuration;
using System.Web.Security;
namespace Jaltavo.Config
{
    /// <summary>
    /// 缓存键 类
    /// </summary>
    public class CacheKey
    {

        /// <summary>
        /// 应用程序访问权限Cache
        /// </summary>
        public static readonly string IJaltavo_Application_getApplicationByAll = "IJaltavo_Application_getApplicationByAll_";
        /// <summary>
        /// 角色访问应用程序权限Cache
        /// </summary>
        public static readonly string IJaltavo_Application_getApplicationByRoleMenu = "IJaltavo_Application_getApplicationByRoleMenu_";
        /// <summary>
        /// 菜单访问权限Cache
        /// </summary>
        public static readonly string IJaltavo_Menu_getMenuByAll = "IJaltavo_Menu_getMenuByAll_";
        /// <summary>
        /// 角色访问菜单权限Cache
        /// </summary>
        public static readonly string IJaltavo_Menu_getMenuByRole = "IJaltavo_Menu_getMenuByRole_";
        /// <summary>
        /// 班级访问权限Cache
        /// </summary>
        public static readonly string IJaltavo_Classes_getClassByAll = "IJaltavo_Classes_getClassByAll_";
        /// <summary>
        /// 班级一级分类访问权限Cache
        /// </summary>
        public static readonly string IJaltavo_Friends_getFriendsClassAllByUId = "IJaltavo_Friends_getFriendsClassAllByUId_";
        /// <summary>
        /// 获取应用程序主页首页缓存，班级通知高新及活动高新
        /// </summary>
        public static readonly string IJaltavo_AppHome_getBaseInfoHomeData = "IJaltavo_AppHome_getBaseInfoHomeData_";
        /// <summary>
        /// 获取应用程序主页教学首页
        /// </summary>
        public static readonly string IJaltavo_AppHome_getEducationHomeData = "IJaltavo_AppHome_getEducationHomeData_";
        /// <summary>
        /// 获取应用程序主页考试测评首页
        /// </summary>
        public static readonly string IJaltavo_AppHome_getExamHomeData = "IJaltavo_AppHome_getExamHomeData_";
        /// <summary>
        /// APP配置文件
        /// </summary>
        public static readonly string AppInfoConfigCacheKey = "AppInfoConfigCache_String";
        /// <summary>
        /// 数据库连接字符串配置文件
        /// </summary>
        public static readonly string DbConnStringConfigCacheKey = "DbConnStringConfigCache_String";
        /// <summary>
        /// 数据库连接类型配置文件
        /// </summary>
        public static readonly string DbConnTypeConfigCacheKey = "DbConnTypeConfigCache_String";
        /// <summary>
        /// 全局配置文件
        /// </summary>
        public static readonly string GlobalConfigCacheKey = "GlobalConfigCache_String";
        /// <summary>
        /// 视频会议数据库连接配置文件
        /// </summary>
        public static readonly string MeetingConnStringConfigCacheKey = "MeetingConnStringConfigCache_String";
        /// <summary>
        /// 短信交互数据库连接配置文件
        /// </summary>
        public static readonly string MsgStringConfigCacheKey = "MsgStringConfigCache_String";
        /// <summary>
        /// 财付通配置文件
        /// </summary>
        public static readonly string TenpayConfigCacheKey = "TenpayConfigCacheKey_String";
        /// <summary>
        /// 数据库连接配置文件
        /// </summary>
        public static readonly string JaltavoDataConfigCacheKey = "JaltavoDataConfigCache_String";
        /// <summary>
        /// These values end in an underscore like the documented IJaltavo entries above. Any text
        /// appended to them still starts with "IJaltavo_", which none of the "_String" keys do, so
        /// the two groups cannot collide.
        /// </summary>
        public static readonly string IJaltavo_Navigation_GetNavigationByAllAndShow = "IJaltavo_Navigation_GetNavigationByAllAndShow_";
        public static readonly string IJaltavo_Notify_GetNotifyByNewLimit = "IJaltavo_Notify_GetNotifyByNewLimit_";
        public static readonly string IJaltavo_CourseSubject_getCourseSubjectByAll = "IJaltavo_CourseSubject_getCourseSubjectByAll_";
        public static readonly string IJaltavo_CourseClass_getCourseClassByAll = "IJaltavo_CourseClass_getCourseClassByAll_";
        public static readonly string IJaltavo_News_GetNewsByNewLimit = "IJaltavo_News_GetNewsByNewLimit_";
        public static readonly string IJaltavo_Course_GetCourseByAllToLimit = "IJaltavo_Course_GetCourseByAllToLimit_";
        /// <summary>
        /// Unlike every other field here, this one is static but not readonly. Any code with access
        /// can reassign it at run time; later lookups then use the new key, and the entry stored
        /// under the old key is no longer reached through this field.
        /// </summary>
        public static string TemplateCachekey = "TemplateCachekey_String";
    }
}
