/*
 * Declares access to application records: adding one, listing them by a filter string either whole
 * or paged with the total passed back through rows, reading those reachable by a role in a
 * company, and backing up data to a path.
 */
using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
	/// <summary>
	/// 接口层Wxt_Application
	/// </summary>
	public interface IJaltavo_Application
	{
		#region  BasicMethod

        int addApplication(string aName, string aNameReal, string aDefaultStyle, string aDefaultPage);
        DataTable getApplicationByAll(string where);
        DataTable getApplicationByAll(int pageIndex, int pageSize, out int rows, string where);
        DataTable getApplicationByRoleMenu(int rId, int companyId);

        /// <summary>
        /// 数据备份，指定数据路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        bool DataBackup(string path);
		#endregion
	}
}
