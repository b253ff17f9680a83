using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Keep
    /// </summary>
    public interface IJaltavo_Keep
    {
        #region  BasicMethod
        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <returns></returns>
        int addKeep(int companyId, int uId, int TeacherId, string kTitle, int kType, int cId, int eId, string kComment);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        int updateKeepById(int kId, int uId, int companyId, string kTitle, string kComment);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        int deleteKeepById(int kId, int uId, int companyId);

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        DataTable getKeepById(int kId, int uId, int companyId);

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        DataTable getKeepByAll(int pageIndex, int pageSize, out int rows, int companyId, int uId, string where);
        #endregion  BasicMethod
    }
}
