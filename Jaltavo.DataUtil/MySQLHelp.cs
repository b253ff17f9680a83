using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace Jaltavo.DataUtil
{
    /// <summary>
    /// 主数据库访问类（连接字符串取自 Jaltavo.Config.DbConnString）
    /// </summary>
    public class MySQLHelp
    {
        protected virtual string ConnectionString
        {
            get { return Jaltavo.Config.DbConnString.ConnectionString; }
        }

        private static readonly MySQLHelp main = new MySQLHelp();

        /// <summary>
        /// 转义SQL字符串值中的反斜杠与单引号
        /// </summary>
        public static string Escape(string src)
        {
            return (src ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// id列表，逐个转义加引号：'1','2'，供 in (...) 使用
        /// </summary>
        public static string InList(string[] ids)
        {
            string strIds = "";
            foreach (string id in ids)
            {
                strIds += (strIds == "" ? "'" : ",'") + Escape(id) + "'";
            }
            return strIds;
        }

        /// <summary>
        /// 执行SQL，返回影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql)
        {
            return main.NonQuery(sql);
        }

        /// <summary>
        /// 执行SQL，返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string sql)
        {
            return main.Scalar(sql);
        }

        /// <summary>
        /// 执行查询，返回DataSet（多条语句时每条一个表）
        /// </summary>
        public static DataSet ExecuteDataSet(string sql)
        {
            return main.Query(sql);
        }

        /// <summary>
        /// 执行查询，返回第一个表
        /// </summary>
        public static DataTable ExecuteDataTable(string sql)
        {
            return main.Query(sql).Tables[0];
        }

        /// <summary>
        /// 分页查询：pageIndex 从1开始（小于1按1），rows 为全部匹配行数
        /// </summary>
        public static DataTable ExecutePage(int pageIndex, int pageSize, out int rows, string columns, string fromWhere, string order)
        {
            if (pageIndex < 1) pageIndex = 1;
            rows = Convert.ToInt32(ExecuteScalar("select count(*)" + fromWhere));
            return ExecuteDataTable(columns + fromWhere + order + " limit " + (pageIndex - 1) * pageSize + "," + pageSize);
        }

        protected int NonQuery(string sql)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        protected object Scalar(string sql)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        protected DataSet Query(string sql)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlDataAdapter da = new MySqlDataAdapter(sql, conn))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }
    }
}
