/*
 * Wraps the application data-access object: adds an application, runs filtered and paged queries,
 * loads role menus and triggers a data backup. The unpaged filtered query and the role-menu query
 * go through a lazily created cache-layer object when the inherited CacheEnabled flag is true, and
 * through data access otherwise; adding, paging and backup always reach data access directly.
 * Nothing in this class clears a cache key after adding an application, while
 * Jaltavo_Cache.UpdateCacheDataByAppAll deletes the keys named for the two cached queries.
 */
using Jaltavo.IDAL;

using System.Data;

using Jaltavo.Config;

using Jaltavo.Command;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 应用程序[Jaltavo_Application]

    /// </summary>

    public class Jaltavo_Application:Global

    {

        //IJaltavo_Application

        private readonly IJaltavo_Application dal = DataFactory.DataAccess.Create_Jaltavo_Application();

        /// <summary>
        /// Null until the first cached query runs with caching on; after that both cached queries
        /// share it.
        /// </summary>
        private Jaltavo.Cache.Jaltavo_Application cache;

        public Jaltavo_Application()

		{

		    

		}

        /// <summary>

        /// 添加应用程序

        /// </summary>

        /// <param name="aName">应用程序英名</param>

        /// <param name="aNameReal">应用程序真名</param>

        /// <param name="aDefaultStyle">应用程序默认模板名</param>

        /// <param name="aDefaultPage">应用程序默认页面</param>

        /// <returns></returns>

        public int addApplication(string aName,string aNameReal,string aDefaultStyle,string aDefaultPage)

        {

            return dal.addApplication(aName, aNameReal, aDefaultStyle, aDefaultPage);

        }



        /// <summary>

        /// 根据条件查询数据

        /// </summary>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getApplicationByAll(string where)

        {

            // The where string is handed unchanged to whichever layer answers.
            if (this.CacheEnabled)

            {

                if (cache == null)

                {

                    cache = new Jaltavo.Cache.Jaltavo_Application();

                }

                return cache.getApplicationByAll(where);

            }

            return dal.getApplicationByAll(where);

        }

        /// <summary>

        /// 按条件分页查询数据

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getApplicationByAll(int pageIndex,int pageSize,ref int rows,string where)

        {

            // The caller's rows value is passed on as an out argument, so its incoming value is
            // ignored and the total from data access replaces it.
            return dal.getApplicationByAll(pageIndex, pageSize, out rows, where);

        }



        /// <summary>

        /// 根据角色ID，公司ID查询菜单模块

        /// </summary>

        /// <param name="rId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public DataTable getApplicationByRoleMenu(int rId,int companyId)

        {

            if (this.CacheEnabled)

            {

                if (cache == null)

                {

                    cache = new Jaltavo.Cache.Jaltavo_Application();

                }

                return cache.getApplicationByRoleMenu(rId, companyId);

            }

            return dal.getApplicationByRoleMenu(rId, companyId);

        }

        /// <summary>
        /// 系统数据备份
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool DataBackup(string path)
        {
            return dal.DataBackup(path);
        }

    }

}
