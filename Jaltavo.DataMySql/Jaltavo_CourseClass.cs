using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-课程分类
    public class Jaltavo_CourseClass : IJaltavo_CourseClass
    {
        /// <summary>
        /// 添加课程分类
        /// </summary>
        public int addCourseClass(int companyId, int uId, string ccName, int ccType, int ccFatherId, string ccComment)
        {
            string strSQL = "";
            strSQL += "insert into wxt_courseclass(companyId,uId,ccName,ccType,ccFatherId,ccComment)";
            strSQL += " values(" + companyId + "," + uId + ",'" + MySQLHelp.Escape(ccName) + "'," + ccType + "," + ccFatherId + ",'" + MySQLHelp.Escape(ccComment) + "');";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 根据ID修改课程分类
        /// </summary>
        public int updateCourseClassById(int ccId, int companyId, string ccName, int ccIsFront, string ccComment)
        {
            string strSQL = "";
            strSQL += "update wxt_courseclass set ccName='" + MySQLHelp.Escape(ccName) + "',ccIsFront=" + ccIsFront + ",ccComment='" + MySQLHelp.Escape(ccComment) + "'";
            strSQL += " where ccId=" + ccId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 根据ID删除课程分类
        /// </summary>
        public int deleteCourseClassById(int ccId, int companyId)
        {
            return MySQLHelp.ExecuteNonQuery("delete from wxt_courseclass where ccId=" + ccId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 根据ID查询课程分类
        /// </summary>
        public DataTable getCourseClassById(int ccId, int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_courseclass where ccId=" + ccId + " and companyId=" + companyId + where);
        }

        /// <summary>
        /// 按条件分页查询课程分类（rows：符合条件的总行数）
        /// </summary>
        public DataTable getCourseClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            string strWhere = " where companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", " from wxt_courseclass" + strWhere, " order by ccOrder,ccId");
        }

        /// <summary>
        /// 按条件查询全部课程分类
        /// </summary>
        public DataTable getCourseClassByAll(int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_courseclass where companyId=" + companyId + where + " order by ccOrder,ccId");
        }

        /// <summary>
        /// 批量设置课程分类排序（ccIds与orders一一对应），返回写入的行数
        /// </summary>
        public int setCourseClassOrderByIds(string[] ccIds, string[] orders, int companyId)
        {
            string strSQL = "";
            for (int i = 0; i < ccIds.Length; i++)
            {
                strSQL += "update wxt_courseclass set ccOrder='" + MySQLHelp.Escape(orders[i]) + "' where ccId='" + MySQLHelp.Escape(ccIds[i]) + "' and companyId=" + companyId + ";";
            }
            if (strSQL == "")
            {
                return 0;
            }
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }
    }
}
