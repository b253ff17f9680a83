using System;
using System.Data.SqlClient;
using Jaltavo.Entity;

using System.Data;



namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口wxt_ware
    /// </summary>
    public interface IJaltavo_Ware
    {

        #region 方法

        /// <summary>
        /// 增加一个新文件夹
        /// </summary>
        /// <param name="CompanyId"></param>
        /// <param name="WFName"></param>
        /// <param name="WFLevel"></param>
        /// <param name="WFFatherId"></param>
        /// <returns></returns>
        int addWareFolder(int companyId, int uId, String wfName, int wfLevel, int wfFatherId);
        
        /// <summary>
        /// 修改一个文件夹名称
        /// </summary>
        /// <param name="WFId"></param>
        /// <param name="CompanyId"></param>
        /// <param name="WFName"></param>
        /// <returns></returns>
        int updateWareFolderById(int wfId, int companyId, String wfName);
        
        /// <summary>
        /// 删除一个文件夹
        /// </summary>
        /// <param name="WFId"></param>
        /// <param name="CompanyId"></param>
        /// <returns></returns>
        int deleteWareFolderById(int wfId, int companyId);
        
        /// <summary>
        /// 根据文件夹ID 查询文件夹
        /// </summary>
        /// <param name="WFId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        DataTable getWareFolderById(int wfId, int companyId,String where);
        
        /// <summary>
        /// 根据父级文件夹ID获取文件夹
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="wfFatherId"></param>
        /// <returns></returns>
        DataTable getWareFolderByAll(int companyId, int wfFatherId,String where);

        /// <summary>
        /// 获取所有WareFolder列表
        /// </summary>
        /// <param name="companyId"></param>
        /// <returns></returns>
        DataTable getWareFolderByAll(int companyId,String where);
        
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <returns></returns>
        int addWare(int companyId, int uId, int wfId, string wName, int wType, string wPath, string wVideoPath, string wVideoName);

        /// <summary>
        /// 根据素材ID删除素材
        /// </summary>
        /// <param name="wId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        int deleteWareById(int wId, int companyId);

        /// <summary>
        /// 修改素材名称
        /// </summary>
        /// <param name="wId"></param>
        /// <param name="companyId"></param>
        /// <param name="wName"></param>
        /// <returns></returns>
        int updateWareById(int wId, int companyId, String wName);
        
        /// <summary>
        /// 修改素材Folder ID
        /// </summary>
        /// <param name="wId"></param>
        /// <param name="wfId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        int updateWareFolderById(int wId, int wfId, int companyId);
        
        
        
        
        /// <summary>
        /// 素材分页
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="rows"></param>
        /// <param name="wfId"></param>
        /// <param name="companyId"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        DataTable getWareByAll(int pageIndex, int pageSize, ref int rows,int wfId, int companyId, String where);
        
        
        /// <summary>
        /// 根据ID获取指定素材信息
        /// </summary>
        /// <param name="wId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        DataTable getWareById(int wId, int companyId, String where);

        /// <summary>
        /// 根据Wid获取详细信息以及回访音频
        /// </summary>
        /// <param name="wId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        DataSet getWareVideosByWId(int wId,int companyId);

        #endregion 
    }
}
