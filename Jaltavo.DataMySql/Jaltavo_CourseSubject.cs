using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-课程题目
    public class Jaltavo_CourseSubject : IJaltavo_CourseSubject
    {
        /// <summary>
        /// 添加课程题目
        /// </summary>
        public int addCourseSubject(int companyId, int uId, string csName, int csType, int csFatherId, string csComment)
        {
            string strSQL = "";
            strSQL += "insert into wxt_coursesubject(companyId,uId,csName,csType,csFatherId,csComment)";
            strSQL += " values(" + companyId + "," + uId + ",'" + MySQLHelp.Escape(csName) + "'," + csType + "," + csFatherId + ",'" + MySQLHelp.Escape(csComment) + "');";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 根据ID修改课程题目
        /// </summary>
        public int updateCourseSubjectById(int csId, int companyId, string csName, int csIsFront, string csComment)
        {
            string strSQL = "";
            strSQL += "update wxt_coursesubject set csName='" + MySQLHelp.Escape(csName) + "',csIsFront=" + csIsFront + ",csComment='" + MySQLHelp.Escape(csComment) + "'";
            strSQL += " where csId=" + csId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 根据ID删除课程题目
        /// </summary>
        public int deleteCourseSubjectById(int csId, int companyId)
        {
            return MySQLHelp.ExecuteNonQuery("delete from wxt_coursesubject where csId=" + csId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 根据ID查询课程题目
        /// </summary>
        public DataTable getCourseSubjectById(int csId, int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_coursesubject where csId=" + csId + " and companyId=" + companyId + where);
        }

        /// <summary>
        /// 按条件分页查询课程题目（rows：符合条件的总行数）
        /// </summary>
        public DataTable getCourseSubjectByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            string strWhere = " where companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", " from wxt_coursesubject" + strWhere, " order by csOrder,csId");
        }

        /// <summary>
        /// 按条件查询全部课程题目
        /// </summary>
        public DataTable getCourseSubjectByAll(int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_coursesubject where companyId=" + companyId + where + " order by csOrder,csId");
        }

        /// <summary>
        /// 批量设置课程题目排序（csIds与orders一一对应），返回写入的行数
        /// </summary>
        public int setCourseSubjectOrderByIds(string[] csIds, string[] orders, int companyId)
        {
            string strSQL = "";
            for (int i = 0; i < csIds.Length; i++)
            {
                strSQL += "update wxt_coursesubject set csOrder='" + MySQLHelp.Escape(orders[i]) + "' where csId='" + MySQLHelp.Escape(csIds[i]) + "' and companyId=" + companyId + ";";
            }
            if (strSQL == "")
            {
                return 0;
            }
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }
    }
}
