using System.Data;

using System.Web.UI.WebControls;

using Jaltavo.IDAL;

using Jaltavo.Config;

using Jaltavo.Entity;

using Jaltavo.Cache;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 课程学科[Jaltavo_CourseSubject]

    /// </summary>

    public class Jaltavo_CourseSubject:Global

    {

        //IJaltavo_CourseSubject

        private readonly IJaltavo_CourseSubject dal = DataFactory.DataAccess.Create_Jaltavo_CourseSubject();

        private Jaltavo.Cache.Jaltavo_CourseSubject cache;

        public Jaltavo_CourseSubject()

		{

		    

		}

        /// <summary>

        /// 添加课程学科

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="csName"></param>

        /// <param name="csType"></param>

        /// <param name="csFatherId"></param>

        /// <param name="csComment"></param>

        /// <returns></returns>

        public int addCourseSubject(int companyId, int uId, string csName, int csType, int csFatherId, string csComment)

        {

            return dal.addCourseSubject(companyId, uId, csName, csType, csFatherId, csComment);

        }

        /// <summary>

        /// 根据ID修改课程学科

        /// </summary>

        /// <param name="csId"></param>

        /// <param name="companyId"></param>

        /// <param name="csName"></param>

        /// <param name="csIsFront"></param>

        /// <param name="csComment"></param>

        /// <returns></returns>

        public int updateCourseSubjectById(int csId, int companyId, string csName, int csIsFront, string csComment)

        {

            return dal.updateCourseSubjectById(csId, companyId, csName, csIsFront, csComment);

        }



        /// <summary>

        /// 根据ID删除课程学科

        /// </summary>

        /// <param name="csId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteCourseSubjectById(int csId, int companyId)

        {

            return dal.deleteCourseSubjectById(csId, companyId);

        }



        /// <summary>

        /// 根据ID查询课程学科

        /// </summary>

        /// <param name="csId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourseSubjectById(int csId, int companyId, string where)

        {

            return dal.getCourseSubjectById(csId, companyId, where);

        }



        /// <summary>

        /// 按条件分页查询课程学科

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourseSubjectByAll(int pageIndex, int pageSize, ref int rows, int companyId, string where)

        {

            return dal.getCourseSubjectByAll(pageIndex, pageSize, out rows, companyId, where);

        }



        /// <summary>

        /// 批量修改顺序

        /// </summary>

        /// <param name="csIds"></param>

        /// <param name="orders"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int setCourseSubjectOrderByIds(string[] csIds, string[] orders, int companyId)

        {

            return dal.setCourseSubjectOrderByIds(csIds, orders, companyId);

        }

        /// <summary>

        /// 根据条件查询课程课题

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourseSubjectByAll(int companyId, string where)

        {

            if (this.CacheEnabled)

            {

                if (cache == null)

                {

                    cache = new Jaltavo.Cache.Jaltavo_CourseSubject();

                }

                return cache.getCourseSubjectByAll(companyId, where);

            }

            return dal.getCourseSubjectByAll(companyId, where);

        }

    }

}
