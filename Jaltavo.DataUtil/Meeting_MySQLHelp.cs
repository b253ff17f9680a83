using System;
using System.Data;
using System.Web;
using System.Web.Caching;
using Jaltavo.Command;
using Jaltavo.Config;

namespace Jaltavo.DataUtil
{
    /// <summary>
    /// 视频会议服务器数据库访问类（连接取自 Config/MeetingConn.config）
    /// </summary>
    public class Meeting_MySQLHelp : MySQLHelp
    {
        private static readonly Meeting_MySQLHelp meeting = new Meeting_MySQLHelp();

        protected override string ConnectionString
        {
            get
            {
                DataSet ds = (DataSet)HttpRuntime.Cache[CacheKey.MeetingConnStringConfigCacheKey];
                if (ds == null)
                {
                    ds = ConfigHelp.ReadConfig(HttpContext.Current.Server.MapPath("~/Config/MeetingConn.config"));
                    HttpRuntime.Cache.Insert(CacheKey.MeetingConnStringConfigCacheKey, ds, null, DateTime.Now.AddMinutes(180), TimeSpan.Zero, CacheItemPriority.NotRemovable, null);
                }
                DataRow dr = ds.Tables[0].Rows[0];
                return string.Format("Host={0};Database={1};UserName={2};Password={3};Port={4};CharSet=utf8", dr["DbConnPath"], dr["DbDataBase"], dr["DbConnUser"], dr["DbConnPwd"], dr["DbConnPort"]);
            }
        }

        /// <summary>
        /// 执行SQL，返回第一行第一列
        /// </summary>
        public static new object ExecuteScalar(string sql)
        {
            return meeting.Scalar(sql);
        }
    }
}
