using System.Data;

using System.Web.UI.WebControls;

using Jaltavo.IDAL;

using Jaltavo.Config;

using Jaltavo.Entity;

using Jaltavo.Cache;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 课程分类[Jaltavo_CourseClass]

    /// </summary>

    public class Jaltavo_CourseClass:Global

    {

        //IJaltavo_CourseClass

        private readonly IJaltavo_CourseClass dal = DataFactory.DataAccess.Create_Jaltavo_CourseClass();

        private Jaltavo.Cache.Jaltavo_CourseClass cache;

        public Jaltavo_CourseClass()

		{

		    

		}

        /// <summary>

        /// 添加课程分类

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="ccName"></param>

        /// <param name="ccType"></param>

        /// <param name="ccFatherId"></param>

        /// <param name="ccComment"></param>

        /// <returns></returns>

        public int addCourseClass(int companyId, int uId, string ccName, int ccType, int ccFatherId, string ccComment)

        {

            return dal.addCourseClass(companyId, uId, ccName, ccType, ccFatherId, ccComment);

        }

        /// <summary>

        /// 根据ID修改课程分类

        /// </summary>

        /// <param name="ccId"></param>

        /// <param name="companyId"></param>

        /// <param name="ccName"></param>

        /// <param name="ccIsFront"></param>

        /// <param name="ccComment"></param>

        /// <returns></returns>

        public int updateCourseClassById(int ccId, int companyId, string ccName, int ccIsFront, string ccComment)

        {

            return dal.updateCourseClassById(ccId, companyId, ccName, ccIsFront, ccComment);

        }



        /// <summary>

        /// 根据ID删除课程分类

        /// </summary>

        /// <param name="ccId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteCourseClassById(int ccId, int companyId)

        {

            return dal.deleteCourseClassById(ccId, companyId);

        }



        /// <summary>

        /// 根据ID查询课程分类

        /// </summary>

        /// <param name="ccId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourseClassById(int ccId, int companyId, string where)

        {

            return dal.getCourseClassById(ccId, companyId, where);

        }



        /// <summary>

        /// 按条件分页查询课程分类

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourseClassByAll(int pageIndex, int pageSize, ref int rows, int companyId, string where)

        {

            return dal.getCourseClassByAll(pageIndex, pageSize, out rows, companyId, where);

        }

        /// <summary>

        /// 批量修改顺序

        /// </summary>

        /// <param name="ccIds"></param>

        /// <param name="orders"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int setCourseClassOrderByIds(string[] ccIds, string[] orders, int companyId)

        {

            if (ccIds.Length <= 0 || orders.Length <= 0)

            {

                return 0;

            }

            return dal.setCourseClassOrderByIds(ccIds, orders, companyId);

        }

        /// <summary>

        /// 根据条件查询课程分类

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourseClassByAll(int companyId, string where)

        {

            if (this.CacheEnabled)

            {

                if (cache == null)

                {

                    cache = new Jaltavo.Cache.Jaltavo_CourseClass();

                }

                return cache.getCourseClassByAll(companyId, where);

            }

            return dal.getCourseClassByAll(companyId, where);

        }

    }

}
