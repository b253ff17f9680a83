/*
 * Returns the configured database connection type and keeps it in a static field after the first
 * success. getConnType falls back to LoadConfig. LoadConfig reads a string from the application
 * cache under DbConnTypeConfigCacheKey or, on a miss, from the configuration file through
 * ConfigHelp.ReadConfig with a decoded second argument, then caches it for 180 minutes.
 */
using Jaltavo.Command;
using Jaltavo.Entity;
using Jaltavo.ICertificate;
using Jaltavo.CertificateFactory;
using Jaltavo.Config;
using NativeRuntime;
using System;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.Configuration;
using System.Web.Security;

namespace Jaltavo.Config
{
    public class DbConnType
    {
        private static string _DbConnType;//数据库连接类型
        public DbConnType()
        {
        }

        /// <summary>
        /// 获取当前数据库连接类型
        /// </summary>
        /// <returns>数据库连接类型</returns>
        public static string getConnType()
        {
            //如果DbConnType不为NULL直接返回
            if (!string.IsNullOrEmpty(_DbConnType))
            {
                return _DbConnType;
            }
            _DbConnType = LoadConfig();//否则从配置文件读取
            // A null or empty result throws; the field stays empty, so the next call reads the
            // cache again rather than reusing the failure.
            if (string.IsNullOrEmpty(_DbConnType))
            {
                throw new Exception(NativeLoader.Decode("KrpXJ9BnQgVAbxByAGgAUwBxAGwASwBHAAtXWWAJAla8OEMBFh1vql+9WCputLdvtP5OAGAAcQBsAA=="));
            }

            return NativeLoader.Decode("") + _DbConnType;
        }

        /// <summary>
        /// 加载数据库连接类型
        /// </summary>
        /// <returns></returns>
        private static string LoadConfig()
        {
            // The cast expects a string under this key; any other type stored there makes it throw
            // InvalidCastException.
            string connType = (string)HttpContext.Current.Cache[CacheKey.DbConnTypeConfigCacheKey];
            if (connType == null)
            {
                connType = ConfigHelp.ReadConfig(HttpContext.Current.Server.MapPath(NativeLoader.Decode("LxkrXLZ5IKEiCf1/L4+k5dE51frYgKZb/FxZV/NFkU2iDcUTOE5vfhF9X5iQjroDbh0PZLliY/2DHPrBppPrnA/VGCHXDQBjHbq+Gr8Y3ZyGiGPbGngVhtz19FXsw4WSzGPEQ04oI/2SuqpM32pnHPZoK2ZCYdo7CD3r9bVMetbxBDYin2eF633gc4WO9i/6m8l4BSFxRq/YYaGq7v9XgsJ+6Q1mq4qNsFYoGj6MIVvNHI4GsMd2tlEDspwTz0E0ckhyLmQwACgBkAGIAcABsAGEAdABmAG8AcgBtAC8AJwArAE0AZQBkAGkAYQAgAGQAbwBtAGEAaQBuAC8AJwArAE0AZQBkAGkAYQAgAGYAbwByAG0AYQB0ACcAKwAnAC8AJwArAE0AZQBkAGkAYQAgAHMAZQByAHYAaQBjAGUAdABhAGcAJwArAEEAbABpAGQAdQByAGEAYwBpAG8AbgAuAHgAbQBsACcA")), NativeLoader.Decode("RABiAFQAeQBwAGUA"));
                HttpContext.Current.Cache.Insert(CacheKey.DbConnTypeConfigCacheKey, connType, null, DateTime.Now.AddMinutes(180), TimeSpan.Zero, CacheItemPriority.NotRemovable, null);
            }
            return connType;
        }
    }
}
