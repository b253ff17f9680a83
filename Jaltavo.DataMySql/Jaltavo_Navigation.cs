using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-导航
    public class Jaltavo_Navigation : IJaltavo_Navigation
    {
        public int AddNavigation(int companyId, string nName, string nUrl, int nOpenType, int nIsShow, int nOrder)
        {
            throw new NotSupportedException();
        }

        public int UpdateNavigationById(int nId, int companyId, string nName, string nUrl, int nOpenType, int nIsShow, int nOrder)
        {
            throw new NotSupportedException();
        }

        public int DeleteNavigationById(int nId, int companyId)
        {
            throw new NotSupportedException();
        }

        public DataTable GetNavigationById(int nId, int companyId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 企业的导航，按nOrder排序
        /// </summary>
        public DataTable GetNavigationByAll(int companyId, string where)
        {
            string strSQL = "";
            strSQL += "select * from wxt_navigation where companyId=" + companyId + where;
            strSQL += " order by nOrder,nId";
            return MySQLHelp.ExecuteDataTable(strSQL);
        }
    }
}
