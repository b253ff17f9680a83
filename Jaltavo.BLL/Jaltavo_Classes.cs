using Jaltavo.IDAL;

using System.Data;

using Jaltavo.Config;

using Jaltavo.Command;

using Jaltavo.Entity;

using System.Web.UI.WebControls;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 班级管理[Jaltavo_Classes]

    /// </summary>

    public class Jaltavo_Classes:Global

    {

        //IJaltavo_Classes

        private readonly IJaltavo_Classes dal = DataFactory.DataAccess.Create_Jaltavo_Classes();

        private Jaltavo.Cache.Jaltavo_Classes cache;

        public Jaltavo_Classes()

		{

		    

		}

        /// <summary>

        /// 绑定班级列表

        /// </summary>

        /// <param name="bgDownList"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        public void BindClassesByCompanyIdData(DropDownList bgDownList, int companyId, string where)

        {

            DataTable classDt = getClassByAll(companyId, where);

            bgDownList.DataSource = classDt;

            bgDownList.DataValueField = StringDecoder.Base64ToString("YwBJAGQA");

            bgDownList.DataTextField = StringDecoder.Base64ToString("YwBOAGEAbQBlAA==");

            bgDownList.DataBind();

            bgDownList.Items.Insert(0, new ListItem(StringDecoder.Base64ToString("94sJkOli7XOnfg=="), StringDecoder.Base64ToString("MAA=")));

        }

        /// <summary>

        /// 添加班级

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="cName"></param>

        /// <param name="uId"></param>

        /// <param name="uId_Teacher"></param>

        /// <param name="cComment"></param>

        /// <returns></returns>

        public int addClass(int companyId, string cName, int uId, int uId_Teacher, string cComment)

        {

            return dal.addClass(companyId, cName, uId, uId_Teacher, cComment);

        }

        /// <summary>

        /// 根据ID修改班级

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="cName"></param>

        /// <param name="uId_Teacher"></param>

        /// <param name="cComment"></param>

        /// <returns></returns>

        public int updateClassById(int cId, int companyId, string cName, int uId_Teacher, string cComment)

        {

            return dal.updateClassById(cId, companyId, cName, uId_Teacher, cComment);

        }

        /// <summary>

        /// 根据ID删除班级其及关联用户班级

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteClassById(int cId, int companyId)

        {

            return dal.deleteClassById(cId, companyId);

        }

        /// <summary>

        /// 根ID查询班级

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getClassById(int cId, int companyId, string where)

        {

            return dal.getClassById(cId, companyId, where);

        }

        /// <summary>

        /// 按条件分页查询

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getClassByAll(int pageIndex, int pageSize, ref int rows, int companyId, string where)

        {

            return dal.getClassByAll(pageIndex, pageSize, out rows, companyId, where);

        }

        /// <summary>

        /// 根据条件查询

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getClassByAll(int companyId, string where) {



            if (this.CacheEnabled)

            {

                if (cache == null)

                {

                    cache = new Jaltavo.Cache.Jaltavo_Classes();

                }

                return cache.getClassByAll( companyId, where);

            }

            return dal.getClassByAll( companyId, where);

        }

        /// <summary>

        /// 关联班级用户班级

        /// </summary>

        /// <param name="uIds"></param>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int setUser_Classes(string[] uIds,int cId,int companyId)

        {

            if (uIds.Length <= 0)

            {

                return 0;

            }

            return dal.setUser_Classes(uIds, cId, companyId);

        }

        /// <summary>

        /// 根据用户ID查询用户班级

        /// </summary>

        /// <param name="uId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public DataTable getClassesByUId(int uId,int companyId)

        {

            return dal.getClassesByUId(uId, companyId);

        }

        /// <summary>

        /// 按条件分页查询用户班级

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="cId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCassesUserByCId(int pageIndex, int pageSize, ref int rows, int companyId, int cId, string where)

        {

            return dal.getCassesUserByCId(pageIndex, pageSize, out rows, companyId, cId, where);

        }

    }

}
