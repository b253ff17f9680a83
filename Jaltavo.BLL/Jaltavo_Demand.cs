using Jaltavo.IDAL;

using Jaltavo.DataFactory;

using System.Data;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 讨论培训交流管理[Jaltavo_Demand]

    /// </summary>

    public class Jaltavo_Demand

    {

        private readonly IJaltavo_Demand dal = DataAccess.Create_Jaltavo_Demand();

        public Jaltavo_Demand()

		{

		    

		}

        /// <summary>

        /// 按条件分页查询数据

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="type"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getDemandByAll(int pageIndex, int pageSize, ref int rows, int companyId, int type, string where)

        {

            return dal.getDemandByAll(pageIndex, pageSize, out rows, companyId, type, where);

        }



        /// <summary>

        /// 不分页查询数据

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="type"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getDemandByAll(int companyId, int type, string where)

        {

            return dal.getDemandByAll(companyId, type, where);

        }



        /// <summary>

        /// 根据ID删除数据

        /// </summary>

        /// <param name="dId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteDemandById(int dId, int companyId)

        {

            return dal.deleteDemandById(dId, companyId);

        }



        /// <summary>

        /// 添加数据

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="dTitle"></param>

        /// <param name="dContext"></param>

        /// <param name="dType"></param>

        /// <returns></returns>

        public int addDemand(int companyId, int uId, string dTitle, string dContext,int dType)

        {

            return dal.addDemand(companyId, uId, dTitle, dContext,dType);

        }

        /// <summary>

        /// 根据ID修改数据

        /// </summary>

        /// <param name="dId"></param>

        /// <param name="companyId"></param>

        /// <param name="dTitle"></param>

        /// <param name="dContext"></param>

        /// <returns></returns>

        public int updateDemand(int dId, int companyId,string dTitle, string dContext)

        {

            return dal.updateDemand(dId, companyId, dTitle, dContext);

        }



        /// <summary>

        /// 根据ID查询数据

        /// </summary>

        /// <param name="dId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getDemandById(int dId, int companyId, string where)

        {

            return dal.getDemandById(dId, companyId, where);

        }



        /// <summary>

        /// 根据ID获取讨论培训交流内容及评论

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="dId"></param>

        /// <returns></returns>

        public DataSet getDemandByIdAndComment(int pageIndex, int pageSize,ref int rows, int companyId, int dId)

        {

            return dal.getDemandByIdAndComment(pageIndex, pageSize, out rows, companyId, dId);

        }



        /// <summary>

        /// 添加讨论培训交流评论

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="dId"></param>

        /// <param name="uId"></param>

        /// <param name="dcContext"></param>

        /// <returns></returns>

        public int addDemandComment(int companyId, int dId, int uId, string dcContext)

        {

            return dal.addDemandComment(companyId, dId, uId, dcContext);

        }



        /// <summary>

        /// 根据ID删除讨论培训交流评论

        /// </summary>

        /// <param name="dcId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteDemandCommentById(int dcId, int companyId)

        {

            return dal.deleteDemandCommentById(dcId, companyId);

        }



        /// <summary>

        /// 添加讨论培训交流评论，返回评论记录数

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="dId"></param>

        /// <param name="uId"></param>

        /// <param name="dcContext"></param>

        /// <param name="rows"></param>

        /// <returns></returns>

        public int addDemandComment(int companyId, int dId, int uId, string dcContext,ref int rows)

        {

            return dal.addDemandComment(companyId, dId, uId, dcContext, out rows);

        }

    }

}
