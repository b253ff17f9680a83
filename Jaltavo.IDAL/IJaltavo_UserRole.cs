/*
 * Declares roles per company and their menu and action grants: add, update, delete, read one,
 * list, read grants and save grants.
 */
using System.Data;
using Jaltavo.Entity;
namespace Jaltavo.IDAL
{
    /// <summary>
    /// Jaltavo_UserRole 接口
    /// </summary>
    public interface IJaltavo_UserRole
    {
        #region  BasicMethod

        int addRole(string rName, int rType, int companyId);
        int updateRoleById(string rName, int rType, int companyId, int rId);
        int deleteRoleById(int rId, int companyId);
        DataTable getRoleById(int rId, int companyId, string where);
        DataTable getRoleByAll(int companyId, string where);

        /// <param name="companyId"></param>
        /// <param name="rId"></param>
        /// <returns>0 - RoleMenus  1 - RoleActions</returns>
        DataSet getRoleMenuByAll(int companyId, int rId);
        /// <summary>
        /// Saves the grants for role rId from four string arrays: mids1 and mids2 for menus, aid1
        /// and aid2 for actions, matching the two tables that getRoleMenuByAll returns.
        /// </summary>
        int setRoleMenuByRId(string[] mids1, string[] mids2, string[] aid1, string[] aid2, int rId, int companyId);
        #endregion  BasicMethod
    }
}
