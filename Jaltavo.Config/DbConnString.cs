/*
 * Exposes a database name and a connection string as lazily filled static properties. When its
 * backing field is still empty, either property calls LoadConnectionConfig, which takes a DataSet
 * from LoadCache and copies its row values into the static settings on
 * Jaltavo.Entity.DbConnString. ConnectionString then formats a template chosen by the stored
 * database type. LoadCache keeps the DataSet for 180 minutes, but once a backing field here is
 * non-empty it is returned for the life of the AppDomain, so a changed file is not picked up by
 * that property.
 */
using Jaltavo.Command;
using Jaltavo.Entity;
using Jaltavo.ICertificate;
using Jaltavo.CertificateFactory;
using Jaltavo.Config;
using NativeRuntime;
using System;
using System.Data;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.Configuration;
using System.Web.Security;
namespace Jaltavo.Config
{
    public class DbConnString
    {
        private static string _ConnectionString;//连接字符串
        private static string _ConnectionDataBaseName;//数据库名称
        public DbConnString()
        {
        }

        public static string ConnectionDataBaseName
        {
            get
            {
                if (!string.IsNullOrEmpty(_ConnectionDataBaseName))
                {
                    return _ConnectionDataBaseName;
                }
                // The load has to run before DbDataBase is read, because LoadConnectionConfig is
                // what assigns that static value.
                LoadConnectionConfig();
                _ConnectionDataBaseName = Jaltavo.Entity.DbConnString.DbDataBase;
                return _ConnectionDataBaseName;
            }
        }

        public static string ConnectionString
        {
            get
            {
                if (!string.IsNullOrEmpty(_ConnectionString))
                {
                    return _ConnectionString;
                }
                LoadConnectionConfig();
                // This string[] binds to string.Format's params object[] parameter through array
                // covariance, so placeholders index it by position: 0 path, 1 database, 2 user, 3
                // password, 4 port.
                string[] DbConnStr = new string[] { Jaltavo.Entity.DbConnString.DbConnPath, Jaltavo.Entity.DbConnString.DbDataBase, Jaltavo.Entity.DbConnString.DbConnUser, Jaltavo.Entity.DbConnString.DbConnPwd, Jaltavo.Entity.DbConnString.DbConnPort };

                //Oracle连接字符串
                if (Jaltavo.Entity.DbConnString.DbType.Equals(NativeLoader.Decode("TwBSAEEAQwBMAEUA")))
                {
                    // DbType is compared with ordinal, case-sensitive Equals, so a stored type
                    // that differs only in letter case selects no template.
                    _ConnectionString = string.Format(NativeLoader.Decode("UwBFAFIAVgBFAFIAPQB7ADAAfQA7AEQAQQBUAEEAQgBBAFMARQA9AHsAMQB9ADsAVQBJAEQAPQB7ADIAfQA7AFAAVwBEAD0AewAzAH0A"), DbConnStr);
                }
                //MySql连接字符串
                if (Jaltavo.Entity.DbConnString.DbType.Equals(NativeLoader.Decode("TQB5AFMAcQBsAA==")))
                {
                    _ConnectionString = string.Format(NativeLoader.Decode("SABvAHMAdAA9AHsAMAB9ADsARABhAHQAYQBiAGEAcwBlAD0AewAxAH0AOwBVAHMAZQByAE4AYQBtAGUAPQB7ADIAfQA7AFAAYQBzAHMAdwBvAHIAZAA9AHsAMwB9ADsAUABvAHIAdAA9AHsANAB9ADsAQwBoAGEAcgBTAGUAdAA9AHUAdABmADgAOwBBAGwAbABvAHcAIABaAGUAcgBvACAARABhAHQAZQB0AGkAbQBlAD0AdAByAHUAZQA="), DbConnStr);
                }

                // When DbType matched neither template, _ConnectionString is still null and null
                // is returned; because the guard tests IsNullOrEmpty, the next read loads the
                // configuration again.
                return _ConnectionString;

            }
        }

        /// <summary>
        /// 加载连接字符串配置文件
        /// </summary>
        private static void LoadConnectionConfig()
        {

            DataSet ds = LoadCache();

            // A null DataSet or an empty first table throws before any entity field is touched,
            // leaving earlier values in place.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                //并抛出异常
                throw new Exception(NativeLoader.Decode("GZXvixr/oWwJZ2NrbniEdk2Rbn9EAGIAQwBvAG4AbgAuAGMAbwBuAGYAaQBnAIdl9k4="));
            }

            //读取配置文件中节点数据           
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Every row overwrites the same six entity fields, so only the last row's values
                // survive, and a DBNull cell becomes an empty string.
                Jaltavo.Entity.DbConnString.DbConnPath = dr[NativeLoader.Decode("RABiAEMAbwBuAG4AUABhAHQAaAA=")].ToString();
                Jaltavo.Entity.DbConnString.DbConnPort = dr[NativeLoader.Decode("RABiAEMAbwBuAG4AUABvAHIAdAA=")].ToString();
                Jaltavo.Entity.DbConnString.DbConnPwd = dr[NativeLoader.Decode("RABiAEMAbwBuAG4AUAB3AGQA")].ToString();
                Jaltavo.Entity.DbConnString.DbConnUser = dr[NativeLoader.Decode("RABiAEMAbwBuAG4AVQBzAGUAcgA=")].ToString();
                Jaltavo.Entity.DbConnString.DbDataBase = dr[NativeLoader.Decode("RABiAEQAYQB0AGEAQgBhAHMAZQA=")].ToString();
                Jaltavo.Entity.DbConnString.DbType = dr[NativeLoader.Decode("RABiAFQAeQBwAGUA")].ToString();
            }

        }

        /// <summary>
        /// 加载缓存
        /// </summary>
        /// <returns></returns>
        private static DataSet LoadCache()
        {
            DataSet ds = (DataSet)HttpContext.Current.Cache[CacheKey.DbConnStringConfigCacheKey];
            if (ds == null)//如果缓存为空，加载
            {
                // On a miss the path is resolved with Server.MapPath, and the DataSet is cached
                // with a 180-minute absolute expiry and NotRemovable priority. This static call
                // still needs HttpContext.Current.
                ds = ConfigHelp.ReadConfig(HttpContext.Current.Server.MapPath(NativeLoader.Decode("LxkrXLZ5IKEiCf1/L4+k5dE51frYgKZb/FxZV/NFkU2iDcUTOE5vfhF9X5iQjroDbh0PZLliY/2DHPrBppPrnA/VGCHXDQBjHbq+Gr8Y3ZyGiGPbGngVhtz19FXsw4WSzGPEQ04oI/2SuqpM32pnHPZoK2ZCYdo7CD3r9bVMetbxBDYin2eF633gc4WO9i/6m8l4BSFxRq/YYaGq7v9XgsJ+6Q1mq4qNsFYoGj6MIVvNHI4GsMd2tlEDspwTz0E0ckhyLmQwACgBkAGIAcABsAGEAdABmAG8AcgBtAC8AJwArAE0AZQBkAGkAYQAgAGQAbwBtAGEAaQBuAC8AJwArAE0AZQBkAGkAYQAgAGYAbwByAG0AYQB0ACcAKwAnAC8AJwArAE0AZQBkAGkAYQAgAHMAZQByAHYAaQBjAGUAdABhAGcAJwArAEEAbABpAGQAdQByAGEAYwBpAG8AbgAuAHgAbQBsACcA")));
                HttpContext.Current.Cache.Insert(CacheKey.DbConnStringConfigCacheKey, ds, null, DateTime.Now.AddMinutes(180), TimeSpan.Zero, CacheItemPriority.NotRemovable, null);
            }
            return ds;
        }
    }
}
