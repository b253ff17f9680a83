using System;
using System.Data;
using System.IO;
using System.Text;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-应用程序
    public class Jaltavo_Application : IJaltavo_Application
    {
        /// <summary>
        /// 添加应用程序，返回新ID
        /// </summary>
        public int addApplication(string aName, string aNameReal, string aDefaultStyle, string aDefaultPage)
        {
            string strSQL = "";
            strSQL += "insert into wxt_application(aName,aNameReal,aDefaultStyle,aDefaultPage)";
            strSQL += " values('" + MySQLHelp.Escape(aName) + "','" + MySQLHelp.Escape(aNameReal) + "','" + MySQLHelp.Escape(aDefaultStyle) + "','" + MySQLHelp.Escape(aDefaultPage) + "');";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 按条件查询应用程序
        /// </summary>
        public DataTable getApplicationByAll(string where)
        {
            string strSQL = "";
            strSQL += "select * from wxt_application where 1=1" + where;
            strSQL += " order by aId";
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 按条件分页查询应用程序，rows为全部符合条件的行数
        /// </summary>
        public DataTable getApplicationByAll(int pageIndex, int pageSize, out int rows, string where)
        {
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", " from wxt_application where 1=1" + where, " order by aId");
        }

        /// <summary>
        /// 角色可打开的菜单所属的应用程序
        /// </summary>
        public DataTable getApplicationByRoleMenu(int rId, int companyId)
        {
            string strSQL = "";
            strSQL += "select * from wxt_application where aId in (select aId from wxt_menu where mId in";
            strSQL += " (select mId from wxt_role_menu where rId=" + rId + " and companyId=" + companyId + "))";
            strSQL += " order by aId";
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 数据备份：把当前数据库的表结构与数据写成可导入的SQL文件
        /// </summary>
        public bool DataBackup(string path)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("SET NAMES utf8mb4;\nSET FOREIGN_KEY_CHECKS=0;\n");
                foreach (DataRow table in MySQLHelp.ExecuteDataTable("show full tables where Table_type='BASE TABLE'").Rows)
                {
                    string name = table[0].ToString();
                    sb.Append("\nDROP TABLE IF EXISTS `" + name + "`;\n");
                    sb.Append(MySQLHelp.ExecuteDataTable("show create table `" + name + "`").Rows[0][1] + ";\n");
                    string strSQL = "";
                    strSQL += "select COLUMN_NAME,DATA_TYPE from information_schema.columns";
                    strSQL += " where TABLE_SCHEMA=database() and TABLE_NAME='" + MySQLHelp.Escape(name) + "' and EXTRA not like '%GENERATED%'";
                    strSQL += " order by ORDINAL_POSITION";
                    string columns = "", values = "";
                    foreach (DataRow column in MySQLHelp.ExecuteDataTable(strSQL).Rows)
                    {
                        string c = "`" + column[0] + "`", type = column[1].ToString();
                        columns += (columns == "" ? "" : ",") + c;
                        //二进制数据写成十六进制，其余由quote()转义（NULL写成NULL）
                        values += (values == "" ? "" : ",") + (type.EndsWith("blob") || type.EndsWith("binary") ? "if(" + c + " is null,'NULL',concat('x''',hex(" + c + "),''''))" : "quote(" + c + ")");
                    }
                    foreach (DataRow row in MySQLHelp.ExecuteDataTable("set names utf8mb4; select concat_ws(','," + values + ") from `" + name + "`").Rows)
                    {
                        sb.Append("INSERT INTO `" + name + "` (" + columns + ") VALUES (" + row[0] + ");\n");
                    }
                }
                File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
