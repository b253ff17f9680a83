using System.Data;

namespace Jaltavo.Command
{
    /// <summary>
    /// 配置文件（单行XML）读写类
    /// </summary>
    public class ConfigHelp
    {
        /// <summary>
        /// 读取配置文件
        /// </summary>
        public static DataSet ReadConfig(string path)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            return ds;
        }

        /// <summary>
        /// 读取配置文件中指定节点的值
        /// </summary>
        public static string ReadConfig(string path, string key)
        {
            DataSet ds = ReadConfig(path);
            if (ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0 || !ds.Tables[0].Columns.Contains(key))
            {
                return null;
            }
            return ds.Tables[0].Rows[0][key].ToString();
        }

        /// <summary>
        /// 修改配置文件中指定节点的值
        /// </summary>
        public static void UpdateConfig(string path, string key, string value)
        {
            DataSet ds = ReadConfig(path);
            ds.Tables[0].Rows[0][key] = value;
            ds.WriteXml(path);
        }
    }
}
