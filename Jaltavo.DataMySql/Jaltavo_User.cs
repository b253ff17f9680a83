using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实类-用户
    public class Jaltavo_User : IJaltavo_User
    {
        /// <summary>
        /// 根据用户名与密码（MD5）查询用户及其角色
        /// </summary>
        public DataTable CheckUserByPwd(string uName, string uPwd, string where)
        {
            string strSQL = "";
            strSQL += "select u.uId,u.companyId,u.uName,u.uNameReal,u.rId,r.rName,r.rType,u.uLoginTime,u.uRegisterTime,u.uImg";
            strSQL += " from wxt_user u inner join wxt_role r on r.rId=u.rId";
            strSQL += " where u.uIsShow=1 and u.uName='" + MySQLHelp.Escape(uName) + "' and u.uPwd='" + MySQLHelp.Escape(uPwd) + "'" + where;
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        public DataTable CheckUserByPost(string uName, string uPost, string where) { throw new NotSupportedException(); }
        public DataTable getUserByCompanyId(int companyId, string where) { throw new NotSupportedException(); }
        public DataTable getUserById(int companyId, int uId, string where) { throw new NotSupportedException(); }
        public DataTable getUserByCompanyId(int pageIndex, int pageSize, out int rows, int companyId, string where) { throw new NotSupportedException(); }
        public int addUser(int companyId, string uName, string uPwd, string uNameReal, int rId, int cId, string uPost) { throw new NotSupportedException(); }
        public int updateUserById(int uId, int companyId, string uNameReal, int rId, int cId) { throw new NotSupportedException(); }
        public int deleteUserById(string[] uIds, int companyId) { throw new NotSupportedException(); }
        public int deleteUserById(int uId, int companyId) { throw new NotSupportedException(); }
        public int setUserIsShow(int uId, int companyId, int IsShow) { throw new NotSupportedException(); }
        public int updateUserById(int uId, int companyId, string uNameReal, string uMode) { throw new NotSupportedException(); }
        public int updateUserInfoById(int uId, int companyId, string uiAge, int uiSex, int uiEduction, string uiPolitics, string uiSchools, string uiPhone, string uiAddress, string uiIdCard, string uiEmail, string uiComment) { throw new NotSupportedException(); }
        public DataTable getUserInfoByUId(int uId, int companyId, string where) { throw new NotSupportedException(); }
        public int updatePwdById(int uId, int companyId, string oldPwd, string newPwd) { throw new NotSupportedException(); }
        public DataTable getUserAndInfoById(int companyId, int uId) { throw new NotSupportedException(); }
        public DataSet getUserTrendsById(int companyId, int uId) { throw new NotSupportedException(); }
        public int updateSysUserPwdById(int uId, int companyId, string oldPwd, string newPwd) { throw new NotSupportedException(); }
        public DataSet GetUserInfoAndCourseById(int pageIndex, int pageSize, out int rows, int uId, int companyId, string courseWhere) { throw new NotSupportedException(); }
        public DataTable GetTeacherByCompanyId(int pageIndex, int pageSize, out int rows, int companyId, string where) { throw new NotSupportedException(); }
        public bool CheckUserNameIsUse(string uName) { throw new NotSupportedException(); }
    }
}
