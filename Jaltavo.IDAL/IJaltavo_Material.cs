using System.Data;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Material
    /// </summary>
    public interface IJaltavo_Material
    {
        #region  BasicMethod

        /// <summary>
        /// mSize is a string, so no numeric size check happens at this boundary.
        /// </summary>
        int addMaterial(int companyId, int uId, string mTitle, int mType, string mPath, string mSize, string mComment, int mIsShow);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        int updateMaterialById(int mId, int companyId, string mTitle, int mType, string mComment, int mIsShow);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        int deleteMaterialById(int mId, int companyId, out string rarPath);

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        DataTable getMaterialById(int mId, int companyId);

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        DataTable getMaterialByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="mId"></param>
        /// <param name="companyId"></param>
        /// <param name="mPath"></param>
        /// <returns></returns>
        int SetDownMaterialById(int mId, int companyId, out string mPath);

        #endregion  BasicMethod
    }
}
