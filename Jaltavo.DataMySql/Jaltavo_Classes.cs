using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-班级（用户所在班级为 wxt_user.cId）
    public class Jaltavo_Classes : IJaltavo_Classes
    {
        //班级及班主任姓名
        private const string strFrom = " from (select c.*,u.uNameReal from wxt_classes c left join wxt_user u on u.uId=c.uId_Teacher) t";

        /// <summary>
        /// 添加班级
        /// </summary>
        public int addClass(int companyId, string cName, int uId, int uId_Teacher, string cComment)
        {
            string strSQL = "";
            strSQL += "insert into wxt_classes(companyId,cName,uId,uId_Teacher,cComment)";
            strSQL += " values(" + companyId + ",'" + MySQLHelp.Escape(cName) + "'," + uId + "," + uId_Teacher + ",'" + MySQLHelp.Escape(cComment) + "');";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 根据ID修改班级
        /// </summary>
        public int updateClassById(int cId, int companyId, string cName, int uId_Teacher, string cComment)
        {
            string strSQL = "";
            strSQL += "update wxt_classes set cName='" + MySQLHelp.Escape(cName) + "',uId_Teacher=" + uId_Teacher + ",cComment='" + MySQLHelp.Escape(cComment) + "'";
            strSQL += " where cId=" + cId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 根据ID删除班级，其用户的班级归0
        /// </summary>
        public int deleteClassById(int cId, int companyId)
        {
            MySQLHelp.ExecuteNonQuery("update wxt_user set cId=0 where cId=" + cId + " and companyId=" + companyId);
            return MySQLHelp.ExecuteNonQuery("delete from wxt_classes where cId=" + cId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 根据ID查询班级
        /// </summary>
        public DataTable getClassById(int cId, int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select *" + strFrom + " where cId=" + cId + " and companyId=" + companyId + where);
        }

        /// <summary>
        /// 按条件分页查询班级（rows：符合条件的总行数）
        /// </summary>
        public DataTable getClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            string strWhere = " where companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", strFrom + strWhere, " order by cId");
        }

        /// <summary>
        /// 按条件查询全部班级
        /// </summary>
        public DataTable getClassByAll(int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select *" + strFrom + " where companyId=" + companyId + where + " order by cId");
        }

        /// <summary>
        /// 把用户编入班级，返回写入的用户数
        /// </summary>
        public int setUser_Classes(string[] uIds, int cId, int companyId)
        {
            if (uIds.Length == 0)
            {
                return 0;
            }
            return MySQLHelp.ExecuteNonQuery("update wxt_user set cId=" + cId + " where companyId=" + companyId + " and uId in (" + MySQLHelp.InList(uIds) + ")");
        }

        /// <summary>
        /// 根据用户ID查询用户所在班级
        /// </summary>
        public DataTable getClassesByUId(int uId, int companyId)
        {
            return MySQLHelp.ExecuteDataTable("select *" + strFrom + " where companyId=" + companyId + " and cId=(select cId from wxt_user where uId=" + uId + " and companyId=" + companyId + ")");
        }

        /// <summary>
        /// 按条件分页查询班级的用户（rows：符合条件的总行数）
        /// </summary>
        public DataTable getCassesUserByCId(int pageIndex, int pageSize, out int rows, int companyId, int cId, string where)
        {
            string strWhere = " from wxt_user where companyId=" + companyId + " and cId=" + cId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select uId,companyId,uName,uNameReal,rId,cId,uPost,uImg,uIsShow,uLoginTime,uRegisterTime", strWhere, " order by uId");
        }
    }
}
