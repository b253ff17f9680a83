using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-新闻
    public class Jaltavo_News : IJaltavo_News
    {
        public DataTable GetNewsClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            throw new NotSupportedException();
        }

        public int AddNewsClass(int companyId, int uId, string ncTitle, int ncIsFront, int ncOrder)
        {
            throw new NotSupportedException();
        }

        public int UpdateNewsClassById(int ncId, int companyId, string ncTitle, int ncIsFront, int ncOrder)
        {
            throw new NotSupportedException();
        }

        public DataTable GetNewsClassByAll(int companyId, string where)
        {
            throw new NotSupportedException();
        }

        public DataTable GetNewsClassById(int ncId, int companyId)
        {
            throw new NotSupportedException();
        }

        public int DeleteNewsClassById(int ncId, int companyId)
        {
            throw new NotSupportedException();
        }

        public int AddNews(int companyId, int uId, int ncId, string nTitle, string nQuarry, int nCount, string nContext, string nKeyword, int nIsHost)
        {
            throw new NotSupportedException();
        }

        public int UpdateNewsById(int nId, int companyId, int ncId, string nTitle, string nQuarry, int nCount, string nContext, string nKeyword, int nIsHost)
        {
            throw new NotSupportedException();
        }

        public int DeleteNewById(int nId, int companyId)
        {
            throw new NotSupportedException();
        }

        public DataTable GetNewsById(int nId, int companyId)
        {
            throw new NotSupportedException();
        }

        public DataTable GetNewsByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            throw new NotSupportedException();
        }

        public DataSet GetNewsShow(int nId, int companyId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 企业最新的limitCount条新闻，最新的在前
        /// </summary>
        public DataTable GetNewsByNewLimit(int limitCount, int companyId, string where)
        {
            string strSQL = "";
            strSQL += "select * from wxt_news where companyId=" + companyId + where;
            strSQL += " order by nDateTime desc,nId desc limit " + limitCount;
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        public DataTable GetNewsByClassNewLimit(int limitCount, int companyId, int ncId, string where)
        {
            throw new NotSupportedException();
        }

        public DataTable GetNewsByNewLimitAndClass(int limitCount, int companyId, string where)
        {
            throw new NotSupportedException();
        }
    }
}
