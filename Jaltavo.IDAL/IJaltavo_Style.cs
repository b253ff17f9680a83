using System.Data;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Style
    /// </summary>
    public interface IJaltavo_Style
    {
        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int addStyle(string sName, string sStyle, int sIUse);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        int updateStyleById(int sId, string sName, string sStyle, int sIUse);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        int deleteStyleById(int sId);

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        DataTable getStyleById(int sId);

        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataTable getStyleByAll(string where);
        #endregion  BasicMethod
    }
}
