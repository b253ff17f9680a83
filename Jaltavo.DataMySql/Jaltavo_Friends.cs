using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-好友
    public class Jaltavo_Friends : IJaltavo_Friends
    {
        public DataTable getFriendsAllByUId(int pageIndex, int pageSize, out int rows, int companyId, int uId, string where)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 用户的好友分组
        /// </summary>
        public DataTable getFriendsClassAllByUId(int uId, int companyId, string where)
        {
            string strSQL = "";
            strSQL += "select * from wxt_friends_class where companyId=" + companyId + " and uId=" + uId + where;
            strSQL += " order by fcId";
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        public int updateFriendsClassNameById(int fcId, int uId, string fcName)
        {
            throw new NotSupportedException();
        }

        public int deleteFriendsClassById(int fcId, int uId, int companyId)
        {
            throw new NotSupportedException();
        }

        public int addFriendsClass(int companyId, int uId, string fcName)
        {
            throw new NotSupportedException();
        }

        public int setFriendsByClass(int fId, int fcId, int uId, int companyId)
        {
            throw new NotSupportedException();
        }

        public int deleteFriendsByUId(int uId_My, int uId_Friends, int companyId)
        {
            throw new NotSupportedException();
        }

        public int checkIsFriendsByUId(int uId_My, int uId_Friends, int companyId)
        {
            throw new NotSupportedException();
        }

        public DataTable getFriendsAllByUId(int companyId, int uId, string where)
        {
            throw new NotSupportedException();
        }
    }
}
