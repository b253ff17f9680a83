using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-课程
    public class Jaltavo_Course : IJaltavo_Course
    {
        //课程及其分类、题目、讲师、考试名称
        internal const string strCourse = "select c.*,cc.ccName,cs.csName,u.uNameReal,e.eName from wxt_course c left join wxt_courseclass cc on cc.ccId=c.ccId left join wxt_coursesubject cs on cs.csId=c.csId left join wxt_user u on u.uId=c.cTeacherUid left join wxt_exam e on e.eId=c.eId";
        private const string strFrom = " from (" + strCourse + ") t";

        /// <summary>
        /// 添加课程
        /// </summary>
        public int addCourse(int companyId, int ccId, int csId, string cName, decimal cCostRaw, decimal cCostBreak, int cCreateUid, int cTeacherUid, string cKeyword, string cImg, int cIsShove, int cIsHost, int cIsPrivate, int cIsAnswers, int cIsListen, int cCredit, int cAssessType, int eId, string cStartTime, string cEndTime, string cComment)
        {
            string strSQL = "";
            strSQL += "insert into wxt_course(companyId,ccId,csId,cName,cCostRaw,cCostBreak,cCreateUid,cTeacherUid,cKeyword,cImg,cIsShove,cIsHost,cIsPrivate,cIsAnswers,cIsListen,cCredit,cAssessType,eId,cStartTime,cEndTime,cComment,uId)";
            strSQL += " values(" + companyId + "," + ccId + "," + csId + ",'" + MySQLHelp.Escape(cName) + "'," + cCostRaw + "," + cCostBreak + "," + cCreateUid + "," + cTeacherUid + ",'" + MySQLHelp.Escape(cKeyword) + "','" + MySQLHelp.Escape(cImg) + "',";
            strSQL += cIsShove + "," + cIsHost + "," + cIsPrivate + "," + cIsAnswers + "," + cIsListen + "," + cCredit + "," + cAssessType + "," + eId + ",NULLIF('" + MySQLHelp.Escape(cStartTime) + "',''),NULLIF('" + MySQLHelp.Escape(cEndTime) + "',''),'" + MySQLHelp.Escape(cComment) + "'," + cCreateUid + ");";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 根据ID修改课程（uId：修改人）
        /// </summary>
        public int updateCourseById(int cId, int companyId, int ccId, int csId, string cName, decimal cCostRaw, decimal cCostBreak, int cTeacherUid, string cKeyword, string cImg, int cIsShove, int cIsHost, int cIsPrivate, int cIsAnswers, int cIsListen, int cCredit, int cAssessType, int eId, string cStartTime, string cEndTime, int cIsShow, string cComment, int uId)
        {
            string strSQL = "";
            strSQL += "update wxt_course set ccId=" + ccId + ",csId=" + csId + ",cName='" + MySQLHelp.Escape(cName) + "',cCostRaw=" + cCostRaw + ",cCostBreak=" + cCostBreak + ",cTeacherUid=" + cTeacherUid;
            strSQL += ",cKeyword='" + MySQLHelp.Escape(cKeyword) + "',cImg='" + MySQLHelp.Escape(cImg) + "',cIsShove=" + cIsShove + ",cIsHost=" + cIsHost + ",cIsPrivate=" + cIsPrivate + ",cIsAnswers=" + cIsAnswers + ",cIsListen=" + cIsListen;
            strSQL += ",cCredit=" + cCredit + ",cAssessType=" + cAssessType + ",eId=" + eId + ",cStartTime=NULLIF('" + MySQLHelp.Escape(cStartTime) + "',''),cEndTime=NULLIF('" + MySQLHelp.Escape(cEndTime) + "','')";
            strSQL += ",cIsShow=" + cIsShow + ",cComment='" + MySQLHelp.Escape(cComment) + "',uId=" + uId;
            strSQL += " where cId=" + cId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 根据ID查询课程
        /// </summary>
        public DataTable getCourseById(int cId, int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select *" + strFrom + " where cId=" + cId + " and companyId=" + companyId + where);
        }

        /// <summary>
        /// 按条件分页查询课程（rows：符合条件的总行数）
        /// </summary>
        public DataTable getCourseByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            string strWhere = " where companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", strFrom + strWhere, " order by cId desc");
        }

        /// <summary>
        /// 删除一门课程（type 1）
        /// </summary>
        public int deleteCourseById(int cId, int companyId, int type)
        {
            return MySQLHelp.ExecuteNonQuery("delete from wxt_course where cId=" + cId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 批量删除课程（type 2）
        /// </summary>
        public int deleteCourseById(string[] cIds, int companyId, int type)
        {
            if (cIds.Length == 0)
            {
                return 0;
            }
            return MySQLHelp.ExecuteNonQuery("delete from wxt_course where companyId=" + companyId + " and cId in (" + MySQLHelp.InList(cIds) + ")");
        }

        /// <summary>
        /// 添加课件（roomId：视频会议课件的会议室id）
        /// </summary>
        public int addCourse_Ware(int companyId, int uId, int cId, int cwType, string cwName, int cwHour, string wName, string wId, int roomId, int cwIsListen, int cwIsDownLoad, string cwStartTime, string cwEndTime, int cwOrder, string cwComment)
        {
            string strSQL = "";
            strSQL += "insert into wxt_course_ware(companyId,uId,cId,cwType,cwName,cwHour,wName,wId,roomId,cwIsListen,cwIsDownLoad,cwStartTime,cwEndTime,cwOrder,cwComment)";
            strSQL += " values(" + companyId + "," + uId + "," + cId + "," + cwType + ",'" + MySQLHelp.Escape(cwName) + "'," + cwHour + ",'" + MySQLHelp.Escape(wName) + "','" + MySQLHelp.Escape(wId) + "'," + roomId + ",";
            strSQL += cwIsListen + "," + cwIsDownLoad + ",NULLIF('" + MySQLHelp.Escape(cwStartTime) + "',''),NULLIF('" + MySQLHelp.Escape(cwEndTime) + "','')," + cwOrder + ",'" + MySQLHelp.Escape(cwComment) + "');";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 根据ID修改课件
        /// </summary>
        public int updateCourse_WareById(int cwId, int companyId, int cId, int cwType, string cwName, int cwHour, string wName, string wId, int cwIsListen, int cwIsDownLoad, string cwStartTime, string cwEndTime, int cwIsShow, int cwOrder, string cwComment)
        {
            string strSQL = "";
            strSQL += "update wxt_course_ware set cwType=" + cwType + ",cwName='" + MySQLHelp.Escape(cwName) + "',cwHour=" + cwHour + ",wName='" + MySQLHelp.Escape(wName) + "',wId='" + MySQLHelp.Escape(wId) + "'";
            strSQL += ",cwIsListen=" + cwIsListen + ",cwIsDownLoad=" + cwIsDownLoad + ",cwStartTime=NULLIF('" + MySQLHelp.Escape(cwStartTime) + "',''),cwEndTime=NULLIF('" + MySQLHelp.Escape(cwEndTime) + "','')";
            strSQL += ",cwIsShow=" + cwIsShow + ",cwOrder=" + cwOrder + ",cwComment='" + MySQLHelp.Escape(cwComment) + "'";
            strSQL += " where cwId=" + cwId + " and cId=" + cId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 根据ID查询课件
        /// </summary>
        public DataTable getCourse_WareById(int cwId, int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_course_ware where cwId=" + cwId + " and companyId=" + companyId + where);
        }

        /// <summary>
        /// 按条件分页查询课程的课件（rows：符合条件的总行数）
        /// </summary>
        public DataTable getCourse_WareByAll(int pageIndex, int pageSize, out int rows, int cId, int companyId, string where)
        {
            string strWhere = " from wxt_course_ware where cId=" + cId + " and companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", strWhere, " order by cwOrder,cwId");
        }

        /// <summary>
        /// 根据ID删除课件
        /// </summary>
        public int deleteCourse_WareById(int cwId, int companyId, int cId)
        {
            return MySQLHelp.ExecuteNonQuery("delete from wxt_course_ware where cwId=" + cwId + " and cId=" + cId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 指定课程学员（uId：指定人，已是学员的略过），返回新增的学员数
        /// </summary>
        public int setCourse_UserByCId(int cId, int uId, int companyId, string[] uIds)
        {
            if (uIds.Length == 0)
            {
                return 0;
            }
            string strSQL = "";
            strSQL += "insert into wxt_course_user(companyId,cId,uId,ucCreateUid)";
            strSQL += " select " + companyId + "," + cId + ",u.uId," + uId + " from wxt_user u where u.companyId=" + companyId + " and u.uId in (" + MySQLHelp.InList(uIds) + ")";
            strSQL += " and not exists (select 1 from wxt_course_user cu where cu.cId=" + cId + " and cu.uId=u.uId and cu.companyId=" + companyId + ")";
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 按条件分页查询课程的学员（rows：符合条件的总行数）
        /// </summary>
        public DataTable getCourse_UserByAll(int pageIndex, int pageSize, out int rows, int companyId, int cId, string where)
        {
            string strWhere = " from (select cu.*,u.uName,u.uNameReal from wxt_course_user cu join wxt_user u on u.uId=cu.uId) t where cId=" + cId + " and companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", strWhere, " order by ucId");
        }

        /// <summary>
        /// 根据ID删除课程学员
        /// </summary>
        public int deleteCourse_UserById(int ucId, int cId, int companyId)
        {
            return MySQLHelp.ExecuteNonQuery("delete from wxt_course_user where ucId=" + ucId + " and cId=" + cId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 课程（表0）及其课件分页（表1，rows：课件总数）
        /// </summary>
        public DataSet getCourseAndWareByCId(int pageIndex, int pageSize, out int rows, int cId, int companyId)
        {
            if (pageIndex < 1) pageIndex = 1;
            string strWhere = " where cId=" + cId + " and companyId=" + companyId;
            rows = Convert.ToInt32(MySQLHelp.ExecuteScalar("select count(*) from wxt_course_ware" + strWhere));
            string strSQL = "";
            strSQL += "select *" + strFrom + strWhere + ";";
            strSQL += " select * from wxt_course_ware" + strWhere + " order by cwOrder,cwId limit " + (pageIndex - 1) * pageSize + "," + pageSize;
            return MySQLHelp.ExecuteDataSet(strSQL);
        }

        /// <summary>
        /// 按条件查询最新的limit门课程
        /// </summary>
        public DataTable GetCourseByAllToLimit(int limit, int companyId, string where)
        {
            return MySQLHelp.ExecuteDataTable("select *" + strFrom + " where companyId=" + companyId + where + " order by cId desc limit " + limit);
        }
    }
}
