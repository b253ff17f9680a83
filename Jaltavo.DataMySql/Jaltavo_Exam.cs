using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-考试
    public class Jaltavo_Exam : IJaltavo_Exam
    {
        /// <summary>
        /// 添加考试，返回新考试ID
        /// </summary>
        public int addExam(int companyId, int uId, int pId, int ecId, int esId, string eName, decimal eCost, decimal eCostRaw, int eTeacherId, string eStart, string eEnd, int eExamTime, int eCredit, int eIsShowType, int eIsSubmitLimit, int eIsSeleLimit, int eIsPlanLimit, int eIsSendMsg, int eIsNetLimit, int eIsMakeUp, int eIsPrivate, int eIsShow, string eComment)
        {
            string strSQL = "";
            strSQL += "insert into wxt_exam(companyId,uId,pId,ecId,esId,eName,eCost,eCostRaw,eTeacherId,eStart,eEnd,eExamTime,eCredit,eIsShowType,eIsSubmitLimit,eIsSeleLimit,eIsPlanLimit,eIsSendMsg,eIsNetLimit,eIsMakeUp,eIsPrivate,eIsShow,eComment)";
            strSQL += " values(" + companyId + "," + uId + "," + pId + "," + ecId + "," + esId + ",'" + MySQLHelp.Escape(eName) + "'," + Money(eCost) + "," + Money(eCostRaw) + "," + eTeacherId;
            strSQL += ",'" + MySQLHelp.Escape(eStart) + "','" + MySQLHelp.Escape(eEnd) + "'," + eExamTime + "," + eCredit + "," + eIsShowType + "," + eIsSubmitLimit + "," + eIsSeleLimit + "," + eIsPlanLimit;
            strSQL += "," + eIsSendMsg + "," + eIsNetLimit + "," + eIsMakeUp + "," + eIsPrivate + "," + eIsShow + ",'" + MySQLHelp.Escape(eComment) + "');";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 根据ID修改考试
        /// </summary>
        public int updateExamById(int eId, int companyId, int pId, int ecId, int esId, string eName, decimal eCost, decimal eCostRaw, int eTeacherId, string eStart, string eEnd, int eExamTime, int eCredit, int eIsShowType, int eIsSubmitLimit, int eIsSeleLimit, int eIsPlanLimit, int eIsSendMsg, int eIsNetLimit, int eIsMakeUp, int eIsPrivate, int eIsShow, string eComment)
        {
            string strSQL = "";
            strSQL += "update wxt_exam set pId=" + pId + ",ecId=" + ecId + ",esId=" + esId + ",eName='" + MySQLHelp.Escape(eName) + "',eCost=" + Money(eCost) + ",eCostRaw=" + Money(eCostRaw);
            strSQL += ",eTeacherId=" + eTeacherId + ",eStart='" + MySQLHelp.Escape(eStart) + "',eEnd='" + MySQLHelp.Escape(eEnd) + "',eExamTime=" + eExamTime + ",eCredit=" + eCredit;
            strSQL += ",eIsShowType=" + eIsShowType + ",eIsSubmitLimit=" + eIsSubmitLimit + ",eIsSeleLimit=" + eIsSeleLimit + ",eIsPlanLimit=" + eIsPlanLimit + ",eIsSendMsg=" + eIsSendMsg;
            strSQL += ",eIsNetLimit=" + eIsNetLimit + ",eIsMakeUp=" + eIsMakeUp + ",eIsPrivate=" + eIsPrivate + ",eIsShow=" + eIsShow + ",eComment='" + MySQLHelp.Escape(eComment) + "'";
            strSQL += " where eId=" + eId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 根据ID删除考试
        /// </summary>
        public int deleteExamById(int eId, int companyId)
        {
            string strSQL = "delete from wxt_exam where eId=" + eId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 根据ID查询考试
        /// </summary>
        public DataTable getExamById(int eId, int companyId, string where)
        {
            string strSQL = "select e.* from wxt_exam e where e.eId=" + eId + " and e.companyId=" + companyId + where;
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 分页查询考试
        /// </summary>
        public DataTable getExamByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            string strWhere = " from wxt_exam e where e.companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select e.*", strWhere, " order by e.eId desc");
        }

        /// <summary>
        /// 根据ID批量删除考试
        /// </summary>
        public int deleteExamById(string[] eIds, int companyId)
        {
            string strSQL = "delete from wxt_exam where companyId=" + companyId + " and eId in (" + MySQLHelp.InList(eIds) + ")";
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 设置考试的考生（已设置的跳过），eIsSendMsg为1时给每个考生发消息；返回新设置的考生数
        /// </summary>
        public int setExam_UserByEId(int eId, int uId, int companyId, string[] uIds, int eIsSendMsg, string MsgTitle, string MsgContext)
        {
            string strSQL = "";
            foreach (string id in uIds)
            {
                strSQL += "insert into wxt_exam_user(companyId,eId,uId) select " + companyId + "," + eId + ",'" + MySQLHelp.Escape(id) + "' from dual";
                strSQL += " where not exists (select 1 from wxt_exam_user where companyId=" + companyId + " and eId=" + eId + " and uId='" + MySQLHelp.Escape(id) + "');";
            }
            int count = MySQLHelp.ExecuteNonQuery(strSQL);
            if (eIsSendMsg == 1)
            {
                strSQL = "insert into wxt_message(companyId,mTitle,mContext,uId_Send,mType)";
                strSQL += " values(" + companyId + ",'" + MySQLHelp.Escape(MsgTitle) + "','" + MySQLHelp.Escape(MsgContext) + "'," + uId + ",0);";
                strSQL += " select LAST_INSERT_ID();";
                int mId = Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
                strSQL = "insert into wxt_message_receive(companyId,mId,uId_Receive,uReal_Receive)";
                strSQL += " select companyId," + mId + ",uId,uNameReal from wxt_user where companyId=" + companyId + " and uId in (" + MySQLHelp.InList(uIds) + ")";
                MySQLHelp.ExecuteNonQuery(strSQL);
            }
            return count;
        }

        /// <summary>
        /// 分页查询考试的考生（u 为 wxt_user）
        /// </summary>
        public DataTable getExam_UserByAll(int pageIndex, int pageSize, out int rows, int companyId, int eId, string where)
        {
            string strWhere = " from wxt_exam_user eu inner join wxt_user u on u.uId=eu.uId where eu.eId=" + eId + " and eu.companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select eu.euId,eu.companyId,eu.eId,eu.uId,eu.euDateTime,u.uName,u.uNameReal", strWhere, " order by eu.euId");
        }

        /// <summary>
        /// 根据ID删除考试的考生
        /// </summary>
        public int deleteExam_UserById(int euId, int eId, int companyId)
        {
            string strSQL = "delete from wxt_exam_user where euId=" + euId + " and eId=" + eId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        private static string Money(decimal d)
        {
            return d.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
