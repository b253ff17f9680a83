using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-学员的课程、评论与课程考试
    public class Jaltavo_Course_User : IJaltavo_Course_User
    {
        /// <summary>
        /// 按条件分页查询学员的课程（rows：符合条件的总行数）
        /// </summary>
        public DataTable getCourse_UserByUId(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where)
        {
            string strWhere = " from (select k.*,cu.ucId,cu.ucDateTime from wxt_course_user cu join (" + Jaltavo_Course.strCourse + ") k on k.cId=cu.cId where cu.uId=" + uId + ") t where companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", strWhere, " order by ucId desc");
        }

        /// <summary>
        /// 按条件分页查询学员所学课程的课件（rows：符合条件的总行数）
        /// </summary>
        public DataTable getCourse_UserWareByAll(int pageIndex, int pageSize, out int rows, int cId, int companyId, int uId, string where)
        {
            string strWhere = " from wxt_course_ware where cId=" + cId + " and companyId=" + companyId;
            strWhere += " and exists (select 1 from wxt_course_user cu where cu.cId=" + cId + " and cu.uId=" + uId + " and cu.companyId=" + companyId + ")" + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", strWhere, " order by cwOrder,cwId");
        }

        /// <summary>
        /// 添加课程评论，返回评论ID（rows：该课程的评论总数）
        /// </summary>
        public int addCourseComment(int cId, int companyId, int uId, string ccComment, out int rows)
        {
            string strSQL = "";
            strSQL += "insert into wxt_coursecomment(companyId,cId,uId,ccComment)";
            strSQL += " values(" + companyId + "," + cId + "," + uId + ",'" + MySQLHelp.Escape(ccComment) + "');";
            strSQL += " select LAST_INSERT_ID();";
            int ccId = Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
            rows = Convert.ToInt32(MySQLHelp.ExecuteScalar("select count(*) from wxt_coursecomment where cId=" + cId + " and companyId=" + companyId));
            return ccId;
        }

        /// <summary>
        /// 根据ID删除课程评论
        /// </summary>
        public int deleteCourseCommentById(int ccId, int cId, int companyId)
        {
            return MySQLHelp.ExecuteNonQuery("delete from wxt_coursecomment where ccId=" + ccId + " and cId=" + cId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 课程（表0）及其评论分页（表1，含评论人姓名；rows：评论总数）
        /// </summary>
        public DataSet getCourseByIdAndComment(int pageIndex, int pageSize, out int rows, int companyId, int cId)
        {
            if (pageIndex < 1) pageIndex = 1;
            rows = Convert.ToInt32(MySQLHelp.ExecuteScalar("select count(*) from wxt_coursecomment where cId=" + cId + " and companyId=" + companyId));
            string strSQL = "";
            strSQL += "select * from (" + Jaltavo_Course.strCourse + ") t where cId=" + cId + " and companyId=" + companyId + ";";
            strSQL += " select cc.*,u.uNameReal,u.uImg from wxt_coursecomment cc left join wxt_user u on u.uId=cc.uId";
            strSQL += " where cc.cId=" + cId + " and cc.companyId=" + companyId + " order by cc.ccId desc limit " + (pageIndex - 1) * pageSize + "," + pageSize;
            return MySQLHelp.ExecuteDataSet(strSQL);
        }

        /// <summary>
        /// 私密课程提交考试：记下学员要考的课程考试（已有则不再写），返回写入的行数
        /// </summary>
        public int SetStudyExam(int companyId, int uId, int eId, int cId)
        {
            string strSQL = "";
            strSQL += "insert into wxt_studyexam(companyId,uId,eId,cId)";
            strSQL += " select " + companyId + "," + uId + "," + eId + "," + cId + " from dual";
            strSQL += " where not exists (select 1 from wxt_studyexam where companyId=" + companyId + " and uId=" + uId + " and eId=" + eId + " and cId=" + cId + ")";
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }
    }
}
