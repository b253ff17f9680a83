using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实类-风格
    public class Jaltavo_Style : IJaltavo_Style
    {
        /// <summary>
        /// 添加风格，返回新ID（启用的风格只有一个）
        /// </summary>
        public int addStyle(string sName, string sStyle, int sIUse)
        {
            string strSQL = sIUse == 1 ? "update wxt_style set sIUse=0;" : "";
            strSQL += "insert into wxt_style(sName,sStyle,sIUse)";
            strSQL += " values('" + MySQLHelp.Escape(sName) + "','" + MySQLHelp.Escape(sStyle) + "'," + sIUse + ");";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 根据ID修改风格，返回该风格修改的行数（改后启用的风格只有一个，其余风格随之停用）
        /// </summary>
        public int updateStyleById(int sId, string sName, string sStyle, int sIUse)
        {
            string strSQL = "update wxt_style set sName='" + MySQLHelp.Escape(sName) + "',sStyle='" + MySQLHelp.Escape(sStyle) + "',sIUse=" + sIUse + " where sId=" + sId;
            int rows = MySQLHelp.ExecuteNonQuery(strSQL);
            if (rows > 0 && sIUse == 1)
                MySQLHelp.ExecuteNonQuery("update wxt_style set sIUse=0 where sId<>" + sId);
            return rows;
        }

        /// <summary>
        /// 根据ID删除风格
        /// </summary>
        public int deleteStyleById(int sId)
        {
            return MySQLHelp.ExecuteNonQuery("delete from wxt_style where sId=" + sId);
        }

        /// <summary>
        /// 根据ID查询风格
        /// </summary>
        public DataTable getStyleById(int sId)
        {
            return MySQLHelp.ExecuteDataTable("select sId,sName,sStyle,sIUse from wxt_style where sId=" + sId);
        }

        /// <summary>
        /// 按条件查询风格
        /// </summary>
        public DataTable getStyleByAll(string where)
        {
            return MySQLHelp.ExecuteDataTable("select sId,sName,sStyle,sIUse from wxt_style where 1=1" + where + " order by sId");
        }
    }
}
