using Jaltavo.Command;
using System;
using System.Data;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace Jaltavo.Config
{
    /// <summary>
    /// 全局配置页面基类（Config/Global.config）
    /// </summary>
    public class Global : Page
    {
        private string _CurrentAppStyle;
        private string _CurrentUrlRewriter;
        private bool _CacheEnabled;
        private int _CachePastTime;

        public Global()
        {
            if (HttpContext.Current != null)
            {
                LoadConfigGlobal();
            }
        }

        /// <summary>
        /// 获取或设置当前使用的风格
        /// </summary>
        public string CurrentAppStyle
        {
            get { return _CurrentAppStyle; }
            set { _CurrentAppStyle = value; }
        }
        /// <summary>
        /// 获取或设置URL重写后缀
        /// </summary>
        public string CurrentUrlRewriter
        {
            get { return _CurrentUrlRewriter; }
            set { _CurrentUrlRewriter = value; }
        }
        /// <summary>
        /// 是否启用数据缓存
        /// </summary>
        public bool CacheEnabled
        {
            get { return _CacheEnabled; }
            set { _CacheEnabled = value; }
        }
        /// <summary>
        /// 数据缓存时间（分钟）
        /// </summary>
        public int CachePastTime
        {
            get { return _CachePastTime; }
            set { _CachePastTime = value; }
        }

        /// <summary>
        ///  加载全局配置文件
        /// </summary>
        protected void LoadConfigGlobal()
        {
            DataSet ds = LoadCache();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CurrentAppStyle = dr["CurrentAppStyle"].ToString();
                CurrentUrlRewriter = dr["CurrentUrlRewriter"].ToString();
                CacheEnabled = bool.Parse(dr["CacheEnabled"].ToString());
                CachePastTime = Utils.toInt(dr["CachePastTime"].ToString());
            }
        }

        /// <summary>
        ///  加载缓存
        /// </summary>
        private DataSet LoadCache()
        {
            DataSet ds = (DataSet)HttpContext.Current.Cache[CacheKey.GlobalConfigCacheKey];
            if (ds == null)
            {
                ds = ConfigHelp.ReadConfig(HttpContext.Current.Server.MapPath("~/Config/Global.config"));
                HttpContext.Current.Cache.Insert(CacheKey.GlobalConfigCacheKey, ds, null, DateTime.Now.AddMinutes(180), TimeSpan.Zero, CacheItemPriority.NotRemovable, null);
            }
            return ds;
        }

        /// <summary>
        /// 证书校验未通过时转到证书提示页（1 没有证书，2 证书无效）
        /// </summary>
        public void ShowLicenseInfo(int checkStatus)
        {
            HttpContext.Current.Response.Redirect("~/error/LicenseDue.aspx?t=" + checkStatus, true);
        }

        /// <summary>
        /// 为页面添加样式表
        /// </summary>
        public void AddPageCss(Page page, string cssUrl)
        {
            HtmlLink link = new HtmlLink();
            link.Href = cssUrl;
            link.Attributes["rel"] = "stylesheet";
            link.Attributes["type"] = "text/css";
            page.Header.Controls.Add(link);
        }
    }
}
