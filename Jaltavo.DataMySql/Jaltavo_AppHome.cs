using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实类-应用首页
    public class Jaltavo_AppHome : IJaltavo_AppHome
    {
        /// <summary>
        /// 基本信息首页：表0 企业用户数、班级数、公告数及本人未读消息数，表1 最新5条公告
        /// </summary>
        public DataSet getBaseInfoHomeData(int companyId, int uId)
        {
            string strSQL = "";
            strSQL += "select (select count(*) from wxt_user where companyId=" + companyId + ") as uCount,";
            strSQL += "(select count(*) from wxt_classes where companyId=" + companyId + ") as cCount,";
            strSQL += "(select count(*) from wxt_notify where companyId=" + companyId + ") as nCount,";
            strSQL += "(select count(*) from wxt_message_receive where companyId=" + companyId + " and uId_Receive=" + uId + " and mrIsRead=0) as mCount;";
            strSQL += "select nId,nTitle,nDateTime from wxt_notify where companyId=" + companyId + " order by nDateTime desc,nId desc limit 5;";
            return MySQLHelp.ExecuteDataSet(strSQL);
        }

        /// <summary>
        /// 教学首页：表0 企业课程数及本人课程数，表1 本人最新5门课程
        /// </summary>
        public DataSet getEducationHomeData(int companyId, int uId)
        {
            string strSQL = "";
            strSQL += "select (select count(*) from wxt_course where companyId=" + companyId + " and cIsShow=1) as courseCount,";
            strSQL += "(select count(*) from wxt_course_user where companyId=" + companyId + " and uId=" + uId + ") as myCourseCount;";
            strSQL += "select c.cId,c.cName,c.cStartTime,c.cEndTime from wxt_course_user cu inner join wxt_course c on c.cId=cu.cId";
            strSQL += " where cu.companyId=" + companyId + " and cu.uId=" + uId + " order by cu.ucId desc limit 5;";
            return MySQLHelp.ExecuteDataSet(strSQL);
        }

        /// <summary>
        /// 考试首页：表0 本人的考试数、已交考卷数及待本人阅卷数，表1 本人最新5场考试
        /// </summary>
        public DataSet getExamHomeData(int companyId, int uId)
        {
            string strSQL = "";
            strSQL += "select (select count(*) from wxt_exam_user where companyId=" + companyId + " and uId=" + uId + ") as examCount,";
            strSQL += "(select count(*) from wxt_exam_study where companyId=" + companyId + " and uId=" + uId + ") as studyCount,";
            strSQL += "(select count(*) from wxt_exam_study s inner join wxt_exam e on e.eId=s.eId where s.companyId=" + companyId + " and e.eTeacherId=" + uId + " and s.esIsMark=0) as markCount;";
            strSQL += "select e.eId,e.eName,e.eStart,e.eEnd from wxt_exam_user eu inner join wxt_exam e on e.eId=eu.eId";
            strSQL += " where eu.companyId=" + companyId + " and eu.uId=" + uId + " order by eu.euId desc limit 5;";
            return MySQLHelp.ExecuteDataSet(strSQL);
        }

        /// <summary>
        /// 最新10条新闻
        /// </summary>
        public DataTable getNewsHomeData(int companyId)
        {
            return MySQLHelp.ExecuteDataTable("select nId,ncId,nTitle,nDateTime from wxt_news where companyId=" + companyId + " order by nDateTime desc,nId desc limit 10");
        }
    }
}
