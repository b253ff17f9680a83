using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-课程答疑室
    public class Jaltavo_Answers : IJaltavo_Answers
    {
        /// <summary>
        /// 取课程的答疑室（没有时先建一个）
        /// </summary>
        public DataTable getAnswersByCId(int cId, int companyId)
        {
            string strSQL = "";
            strSQL += "insert into wxt_answers(companyId,cId) select " + companyId + "," + cId + " from dual";
            strSQL += " where not exists (select 1 from wxt_answers where cId=" + cId + " and companyId=" + companyId + ");";
            strSQL += "select * from wxt_answers where cId=" + cId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 用户进入答疑室：记为在线并留下进入提示，返回提示的ID
        /// </summary>
        public int addOnlineUserAndMsg(int aId, int cId, int uId, string uReal, int companyId, string strMsg)
        {
            string strUser = "insert into wxt_answers_user(companyId,aId,uId,uReal) select " + companyId + "," + aId + "," + uId + ",'" + MySQLHelp.Escape(uReal) + "' from dual";
            strUser += " where not exists (select 1 from wxt_answers_user where aId=" + aId + " and uId=" + uId + " and companyId=" + companyId + ");";
            return addMsg(strUser, aId, companyId, uId, uReal, 0, "", strMsg, 0);
        }

        /// <summary>
        /// 用户退出答疑室：移出在线用户并留下退出提示，返回提示的ID
        /// </summary>
        public int addExitUserAndMsg(int aId, int cId, int uId, string uReal, int companyId, string strMsg)
        {
            string strUser = "delete from wxt_answers_user where aId=" + aId + " and uId=" + uId + " and companyId=" + companyId + ";";
            return addMsg(strUser, aId, companyId, uId, uReal, 0, "", strMsg, 0);
        }

        /// <summary>
        /// 发言（receive_uId 为 0 时发给所有人），返回新记录ID
        /// </summary>
        public int sendMsg(int aId, int cId, int companyId, int send_uId, string send_uReal, int receive_uId, string receive_uReal, string amComment, int amType)
        {
            return addMsg("", aId, companyId, send_uId, send_uReal, receive_uId, receive_uReal, amComment, amType);
        }

        /// <summary>
        /// 答疑室数据：表0 在线用户，表1 用户 uId 可见的聊天记录（发给所有人的及其收发的）
        /// </summary>
        public DataSet getAllUserAndMsg(int aId, int companyId, int uId)
        {
            string strSQL = "select * from wxt_answers_user where aId=" + aId + " and companyId=" + companyId + " order by auId;";
            strSQL += "select * from wxt_answers_msg where aId=" + aId + " and companyId=" + companyId;
            strSQL += " and (receive_uId=0 or receive_uId=" + uId + " or send_uId=" + uId + ") order by amId";
            return MySQLHelp.ExecuteDataSet(strSQL);
        }

        /// <summary>
        /// 设置答疑室禁用（aType 1）或启用（aType 0）
        /// </summary>
        public int setAnswersLock(int cId, int aId, int companyId, int aType)
        {
            string strSQL = "update wxt_answers set aType=" + aType + " where aId=" + aId + " and cId=" + cId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        // 写一条聊天记录（strBefore：同一批先执行的SQL），返回其ID
        private int addMsg(string strBefore, int aId, int companyId, int send_uId, string send_uReal, int receive_uId, string receive_uReal, string amComment, int amType)
        {
            string strSQL = strBefore;
            strSQL += "insert into wxt_answers_msg(companyId,aId,send_uId,send_uReal,receive_uId,receive_uReal,amComment,amType)";
            strSQL += " values(" + companyId + "," + aId + "," + send_uId + ",'" + MySQLHelp.Escape(send_uReal) + "'," + receive_uId + ",'" + MySQLHelp.Escape(receive_uReal) + "','" + MySQLHelp.Escape(amComment) + "'," + amType + ");";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }
    }
}
