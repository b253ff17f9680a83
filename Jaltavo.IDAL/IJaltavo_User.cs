/*
 * Declares user data access. It covers login checks by password or by post, listing and reading
 * users per company, add, update and delete, a show flag, personal info, password changes, trends,
 * teachers, and a check of whether a user name is available.
 */
using System.Data;
using Jaltavo.Entity;
namespace Jaltavo.IDAL
{
    /// <summary>
    /// Jaltavo_User 用户接口
    /// </summary>
    public interface IJaltavo_User
    {
        #region  BasicMethod

        #region 用户基础信息
        /// <summary>
        /// Both checks take a user name plus one other string and return matching rows rather than
        /// a bool.
        /// </summary>
        DataTable CheckUserByPwd(string uName, string uPwd, string where);
        DataTable CheckUserByPost(string uName, string uPost, string where);
        /// <summary>
        /// Whole and paged forms of the company user list; the paged form passes rows back through
        /// an out parameter.
        /// </summary>
        DataTable getUserByCompanyId(int companyId, string where);
        DataTable getUserById(int companyId, int uId, string where);
        DataTable getUserByCompanyId(int pageIndex, int pageSize, out int rows, int companyId, string where);
        int addUser(int companyId, string uName, string uPwd, string uNameReal, int rId, int cId, string uPost);
        /// <summary>
        /// There are two updateUserById overloads. This one sets the real name, rId and cId, and
        /// the second sets the real name and uMode.
        /// </summary>
        int updateUserById(int uId, int companyId, string uNameReal, int rId, int cId);
        /// <summary>
        /// Batch delete takes the ids as strings; the overload below deletes one user by int id.
        /// </summary>
        int deleteUserById(string[] uIds, int companyId);
        int deleteUserById(int uId, int companyId);
        int setUserIsShow(int uId, int companyId, int IsShow);
        int updateUserById(int uId, int companyId, string uNameReal, string uMode);

        /// <summary>
        /// 个人中心
        /// </summary>
        int updateUserInfoById(int uId, int companyId, string uiAge, int uiSex, int uiEduction, string uiPolitics, string uiSchools, string uiPhone, string uiAddress, string uiIdCard, string uiEmail, string uiComment);
        /// <summary>
        /// Personal info is read separately from the core user row.
        /// </summary>
        DataTable getUserInfoByUId(int uId, int companyId, string where);

        /// <summary>
        /// 用户前台修改密码
        /// </summary>
        /// <param name="uId"></param>
        /// <param name="companyId"></param>
        /// <param name="oldPwd"></param>
        /// <param name="newPwd"></param>
        /// <returns></returns>
        int updatePwdById(int uId, int companyId, string oldPwd, string newPwd);
        /// <summary>
        /// Reads a user and their info together as one table; trends come back as a DataSet of
        /// several tables.
        /// </summary>
        DataTable getUserAndInfoById(int companyId, int uId);
        DataSet getUserTrendsById(int companyId, int uId);
        /// <summary>
        /// Same argument shape as updatePwdById: the old password, then the new one.
        /// </summary>
        int updateSysUserPwdById(int uId, int companyId, string oldPwd, string newPwd);
        #endregion

        /// <summary>
        /// 查询指定用户信息以及关联课程
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="rows"></param>
        /// <param name="uId"></param>
        /// <param name="companyId"></param>
        /// <param name="courseWhere"></param>
        /// <returns></returns>
        DataSet GetUserInfoAndCourseById(int pageIndex, int pageSize, out int rows, int uId, int companyId, string courseWhere);
        /// <summary>
        /// Teacher list, paged, with rows passed back through an out parameter.
        /// </summary>
        DataTable GetTeacherByCompanyId(int pageIndex, int pageSize, out int rows, int companyId, string where);

        /// <summary>
        /// 用户名是否可用
        /// </summary>
        /// <param name="uName"></param>
        /// <returns></returns>
        bool CheckUserNameIsUse(string uName);
        #endregion  BasicMethod
    }
}
