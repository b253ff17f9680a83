using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-公告
    public class Jaltavo_Notify : IJaltavo_Notify
    {
        public DataTable getNotifyByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            throw new NotSupportedException();
        }

        public DataTable getNotifyById(int nId, int companyId, string where)
        {
            throw new NotSupportedException();
        }

        public int deleteNotifyById(int nId, int companyId)
        {
            throw new NotSupportedException();
        }

        public int addNotify(int companyId, int uId, string nTitle, string nContext)
        {
            throw new NotSupportedException();
        }

        public int updateNotifyById(int nId, int companyId, string nTitle, string nContext)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 企业最新的limitCount条公告，最新的在前
        /// </summary>
        public DataTable GetNotifyByNewLimit(int limitCount, int companyId)
        {
            string strSQL = "";
            strSQL += "select * from wxt_notify where companyId=" + companyId;
            strSQL += " order by nDateTime desc,nId desc limit " + limitCount;
            return MySQLHelp.ExecuteDataTable(strSQL);
        }
    }
}
