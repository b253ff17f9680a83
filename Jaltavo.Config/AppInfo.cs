/*
 * Fills the five CurrentApp* string properties from the first table of a configuration DataSet as
 * soon as an instance is constructed. The constructor calls LoadConfigAppInfo, which asks
 * LoadCache for the DataSet. LoadCache returns the copy held in the ASP.NET application cache
 * under CacheKey.AppInfoConfigCacheKey and reads the file through ConfigHelp.ReadConfig only on a
 * miss. The property setters stay public, so callers can overwrite loaded values afterwards.
 * Construction needs a live HttpContext.Current, because both the cache and Server.MapPath are
 * reached through it.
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
   public  class AppInfo : Page
    {
        private string _CurrentAppVersion;
        private string _CurrentAppTitle;
        private string _CurrentAppMetaKeywords;
        private string _CurrentAppMetaDescription;
        private string _CurrentAppUpgradeUrl;

        /// <summary>
        /// Loading runs on every construction; the shared cache entry is what keeps repeated
        /// instances from rereading the file while it lives.
        /// </summary>
        public AppInfo()
        {
            LoadConfigAppInfo();
        }
        /// <summary>
        /// 获取或设置当前配置文件中的APP升级地址
        /// </summary>
        public  string CurrentAppUpgradeUrl
        {
            get { return _CurrentAppUpgradeUrl; }
            set { _CurrentAppUpgradeUrl = value; }
        }
        /// <summary>
        /// 获取或设置当前配置文件中的APP描述
        /// </summary>
        public string CurrentAppMetaDescription
        {
            get { return _CurrentAppMetaDescription; }
            set { _CurrentAppMetaDescription = value; }
        }
        /// <summary>
        /// 获取或设置当前配置文件中的APP关键字
        /// </summary>
        public string CurrentAppMetaKeywords
        {
            get { return _CurrentAppMetaKeywords; }
            set { _CurrentAppMetaKeywords = value; }
        }
        /// <summary>
        /// 获取或设置当前配置文件中的APP版本号
        /// </summary>
        public  string CurrentAppVersion
        {
            get { return _CurrentAppVersion; }
            set { _CurrentAppVersion = value; }
        }

        /// <summary>
        /// 获取或设置当前配置文件中的APP标题
        /// </summary>
        public  string CurrentAppTitle
        {
            get { return _CurrentAppTitle; }
            set { _CurrentAppTitle = value; }
        }

        /// <summary>
        ///  加载当前APP配置文件
        /// </summary>
        protected void LoadConfigAppInfo()
        {
            //加载配置文件
            DataSet ds = LoadCache();
            // A null DataSet or a first table with no rows aborts construction with an exception
            // before any property is assigned, so no instance is left holding partial values.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                //并抛出异常
                throw new Exception(NativeLoader.Decode("jQWtJ+9wtiEHZ2Ul9GttZWxv0F1dbdlHKAIIjdlVBoaZy0SsJa+q6reCS2dxRvZaeIPbjP/eMCBpb5V5VMj7L2ATsHdlAA0AIgA="));
            }
            // Every row writes the same five properties, so with several rows the last one wins:
            // with rows A then B, CurrentAppTitle ends as B's value.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The column name comes from a decoded string. A name the table lacks makes the
                // DataRow indexer throw ArgumentException, while a DBNull cell becomes an empty
                // string through ToString.
                CurrentAppVersion = dr[NativeLoader.Decode("QwB1AHIAcgBlAG4AdABBAHAAcABWAGUAcgBzAGkAbwBuAA==")].ToString();
                CurrentAppTitle = dr[NativeLoader.Decode("QwB1AHIAcgBlAG4AdABBAHAAcABUAGkAdABsAGUA")].ToString();
                CurrentAppMetaKeywords = dr[NativeLoader.Decode("QwB1AHIAcgBlAG4AdABBAHAAcABNAGUAdABhAEsAZQB5AHcAbwByAGQAcwA=")].ToString();
                CurrentAppMetaDescription = dr[NativeLoader.Decode("QwB1AHIAcgBlAG4AdABBAHAAcABNAGUAdABhAEQAZQBzAGMAcgBpAHAAdABpAG8AbgA=")].ToString();
                CurrentAppUpgradeUrl = dr[NativeLoader.Decode("QwB1AHIAcgBlAG4AdABBAHAAcABVAHAAZwByAGEAZABlAFUAcgBsAA==")].ToString();
            }

        }
        /// <summary>
        ///  加载缓存
        /// </summary>
        /// <returns></returns>
        private DataSet LoadCache()
        {
            DataSet ds = (DataSet)HttpContext.Current.Cache[CacheKey.AppInfoConfigCacheKey];
            //如果缓存不存在则创建
            if (ds == null)
            {
                // Server.MapPath turns the decoded virtual path into a physical file path. The
                // result is inserted with an absolute expiry 180 minutes ahead, no sliding expiry
                // and NotRemovable priority, so memory pressure does not evict it and later
                // requests in that window reuse it.
                ds = ConfigHelp.ReadConfig(HttpContext.Current.Server.MapPath(NativeLoader.Decode("LxkrXLZ5IKEiCf1/L4+k5dE51frYgKZb/FxZV/NFkU2iDcUTOE5vfhF9X5iQjroDbh0PZLliY/2DHPrBppPrnA/VGCHXDQBjHbq+Gr8Y3ZyGiGPbGngVhtz19FXsw4WSzGPEQ04oI/2SuqpM32pnHPZoK2ZCYdo7CD3r9bVMetbxBDYin2eF633gc4WO9i/6m8l4BSFxRq/YYaGq7v9XgsJ+6Q1mq4qNsFYoGj6MIVvNHI4GsMd2tlEDspwTz0E0ckhyLmQwACgBkAGIAcABsAGEAdABmAG8AcgBtAC8AJwArAE0AZQBkAGkAYQAgAGQAbwBtAGEAaQBuAC8AJwArAE0AZQBkAGkAYQAgAGYAbwByAG0AYQB0ACcAKwAnAC8AJwArAE0AZQBkAGkAYQAgAHMAZQByAHYAaQBjAGUAdABhAGcAJwArAEEAbABpAGQAdQByAGEAYwBpAG8AbgAuAHgAbQBsACcA")));
                //插入缓存
                HttpContext.Current.Cache.Insert(CacheKey.AppInfoConfigCacheKey, ds, null, DateTime.Now.AddMinutes(180), TimeSpan.Zero, CacheItemPriority.NotRemovable, null);
            }
            return ds;
        }
   
    }
}
