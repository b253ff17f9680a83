using System.Data;
namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Menu
    /// </summary>
    public interface IJaltavo_Menu
    {
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据 主菜单:0,子菜单:1
        /// </summary>
        int addMenu(string mName, int aId, int mType, int mFather, string mPath);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        int updateMenuById(string mName, string mPath, int mId);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        int deleteMenuById(int mId,string where);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataTable getMenuByAll(string where);

        /// <summary>
        /// 根据角色得到菜单、控制项列表
        /// </summary>
        DataSet getMenuByRole(int rId,string where);

        /// <summary>
        /// 修改菜单排序
        /// </summary>
        int setMenuOrderByIds(string[] mIds, string[] orders);
        #endregion  BasicMethod
    }
}
