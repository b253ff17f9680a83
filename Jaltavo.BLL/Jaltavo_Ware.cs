using System.Data;

namespace Jaltavo.BLL
{
    /// <summary>
    /// 文件夹及资料业务逻辑
    /// </summary>
    public class Jaltavo_Ware
    {
        /// <summary>
        /// Each Jaltavo_Ware instance gets its own data-access object from the factory when it is
        /// constructed. Every method here forwards its arguments to that object unchanged and adds
        /// no checks of its own.
        /// </summary>
        private Jaltavo.IDAL.IJaltavo_Ware dal = Jaltavo.DataFactory.DataAccess.Create_Jaltavo_Ware();

        #region 1、添加文件夹

        /// <summary>
        /// 添加文件夹方法
        /// </summary>
        /// <param name="companyId">公司id</param>
        /// <param name="uId">操作用户id</param>
        /// <param name="wfName">文件夹名称</param>
        /// <param name="wfLevel">文件夹级别</param>
        /// <param name="wfFatherId">父级文件夹id</param>
        /// <returns></returns>
        public int addWareFolder(int companyId,int uId,string wfName, int wfLevel, int wfFatherId)
        {
            return dal.addWareFolder(companyId,uId,wfName, wfLevel, wfFatherId);
        }
        #endregion

        #region 2、修改文件夹

        /// <summary>
        /// 修改文件夹方法
        /// </summary>
        /// <param name="wfId">文件夹ID</param>
        /// <param name="companyId">公司ID</param>
        /// <param name="wfName">文件夹名称</param>
        /// <returns></returns>
        public int updateWareFolderById(int wfId, int companyId, string wfName)
        {
            // The string third argument selects this rename overload instead of the move-ware
            // overload with the same name.
            return dal.updateWareFolderById(wfId, companyId, wfName);
        }

        #endregion

        #region 3、删除文件夹

        /// <summary>
        /// 删除文件夹方法
        /// </summary>
        /// <param name="wfId">文件夹id</param>
        /// <param name="companyId">公司id</param>
        /// <returns></returns>
        public int deleteWareFolderById(int wfId, int companyId)
        {
            return dal.deleteWareFolderById(wfId, companyId);
        }

        #endregion

        #region 4、根据文件夹id查询文件夹列表

        /// <summary>
        /// 根据文件夹id查询文件夹列表
        /// </summary>
        /// <param name="wfId">文件夹id</param>
        /// <param name="companyId">公司id</param>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public DataTable getWareFolderById(int wfId, int companyId,string where)
        {

            // The where string is passed through exactly as given. Nothing in this layer inspects
            // or alters it.
            return dal.getWareFolderById(wfId, companyId, where);

        }

        #endregion

        #region 5、获取文件夹列表

        /// <summary>
        /// 根据公司id和父级文件夹id查询文件夹列表
        /// </summary>
        /// <param name="companyId">公司id</param>
        /// <param name="wfFatherId">父级文件夹id</param>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public DataTable getWareFolderByAll(int companyId,int wfFatherId,string where)
        {

            // wfFatherId limits the list to one parent. For folders across the whole company, use
            // the two-parameter overload.
            return dal.getWareFolderByAll(companyId,wfFatherId,where);

        }

        #endregion

        #region 6、添加文件

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="companyId">公司id</param>
        /// <param name="uId">操作用户id</param>
        /// <param name="wfId">文件夹id</param>
        /// <param name="wName">标题</param>
        /// <param name="wType">资源类型</param>
        /// <param name="wPath">文件路径</param>
        /// <param name="wVideoPath">视频路径</param>
        /// <param name="wVideoName">视频名称</param>
        /// <returns></returns>
        public int addWare(int companyId,int uId,int wfId, string wName, int wType,string wPath,string wVideoPath,string wVideoName)
        {
            return dal.addWare(companyId, uId, wfId, wName, wType, wPath, wVideoPath, wVideoName);
          
        }

        #endregion

        #region 7、删除文件方法

        /// <summary>
        /// 删除文件方法
        /// </summary>
        /// <param name="wId">文件编号</param>
        /// <param name="companyId">公司id</param>
        /// <returns></returns>
        public int deleteWareById(int wId, int companyId)
        {
            return dal.deleteWareById(wId, companyId);
        }

        #endregion

        #region 8、修改资料名称

        /// <summary>
        /// 修改资料名称方法
        /// </summary>
        /// <param name="wId">资源id</param>
        /// <param name="companyId">公司id</param>
        /// <param name="wName">名称</param>
        /// <returns></returns>
        public  int updateWareById(int wId,int companyId,string wName)
        {
           

            return dal.updateWareById(wId, companyId, wName);

        }

        #endregion

        #region 9、获取资料列表方法

        /// <summary>
        /// 获取资料列表方法
        /// </summary>
        /// <param name="pageIndex">分页起始页</param>
        /// <param name="pageSize">分页size>=1</param>
        /// <param name="rows">总行数</param>
        /// <param name="wfId">文件夹id</param>
        /// <param name="companyId">公司id</param>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public DataTable getWareByAll(int pageIndex, int pageSize,ref int rows,int wfId,int companyId, string where)
        {

            // rows is passed by ref, so whatever the data layer stores in it is what the caller
            // reads after the call. The value passed in gives no guarantee about the value that
            // comes back.
            return dal.getWareByAll(pageIndex, pageSize,ref rows, wfId, companyId, where);

        }

        #endregion

        #region 10、根据Id获取指定资料

        /// <summary>
        /// 根据Id获取指定资料
        /// </summary>
        public DataTable getWareById(int wId,int companyId, string where)
        {

            return dal.getWareById(wId, companyId, where);

        }

        #endregion

        #region 11、根据资料Id获取视频

        /// <summary>
        /// 查询某一资料的视频
        /// </summary>
        /// <param name="wId">资源Id</param>
        /// <param name="companyId">公司id</param>
        /// <returns>DataSet</returns>
        public DataSet getWareVideosByWId(int wId, int companyId)
        {
            return dal.getWareVideosByWId(wId, companyId);
        }
        #endregion

        #region 12、获取文件夹列表

        /// <summary>
        /// 根据公司id查询文件夹列表
        /// </summary>
        /// <param name="companyId">公司id</param>
        /// <param name="where">查询条件</param>
        /// <returns></returns>
        public DataTable getWareFolderByAll(int companyId, string where)
        {

            // This has two parameters and no parent folder id, so it is a different query from the
            // three-parameter getWareFolderByAll. Adding an int argument switches to that
            // overload.
            return dal.getWareFolderByAll(companyId, where);

        }

        #endregion

        #region 13、修改资料所在文件夹

        /// <summary>
        /// 修改资料所在文件夹方法
        /// </summary>
        /// <param name="wId">资源id</param>
        /// <param name="wfId">文件夹id</param>
        /// <param name="companyId">公司id</param>
        /// <returns></returns>
        public int updateWareFolderById(int wId, int wfId, int companyId)
        {


            // This overload has the same name and parameter count as the folder-rename overload.
            // The compiler picks between them by the type of the third argument: int here, string
            // there. Keep wId first and wfId second, because swapping two ints still compiles and
            // sends different ids to the data layer.
            return dal.updateWareFolderById(wId, wfId, companyId);
        }
        #endregion

    }
}
