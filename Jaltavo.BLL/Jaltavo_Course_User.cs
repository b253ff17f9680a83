using System.Data;

using Jaltavo.IDAL;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 课程管理[Jaltavo_Course_User]

    /// </summary>

    public class Jaltavo_Course_User

    {

        //IJaltavo_Course_User

        private readonly IJaltavo_Course_User dal = DataFactory.DataAccess.Create_Jaltavo_Course_User();

        public Jaltavo_Course_User()

		{

		    

		}

        /// <summary>

        /// 根据用户ID获取课程学习资料

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourse_UserByUId(int pageIndex, int pageSize, ref int rows, int uId, int companyId, string where)

        {

            return dal.getCourse_UserByUId(pageIndex, pageSize, out rows, uId, companyId, where);

        }



        /// <summary>

        /// 根据用户ID,课程ID获取课程课件

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourse_UserWareByAll(int pageIndex, int pageSize, ref int rows, int cId, int companyId,int uId, string where)

        {

            return dal.getCourse_UserWareByAll(pageIndex, pageSize, out rows, cId, companyId, uId, where);

        }



        /// <summary>

        /// 添加课程评论

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="ccComment"></param>

        /// <param name="rows"></param>

        /// <returns></returns>

        public int addCourseComment(int cId, int companyId, int uId, string ccComment, ref int rows)

        {

            return dal.addCourseComment(cId, companyId, uId, ccComment, out rows);

        }



        /// <summary>

        /// 根据课程评论ID删除课程评论

        /// </summary>

        /// <param name="ccId"></param>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteCourseCommentById(int ccId, int cId, int companyId)

        {

            return dal.deleteCourseCommentById(ccId, cId, companyId);

        }



        /// <summary>

        /// 根据课程ID获取课程及评论

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="cId"></param>

        /// <returns></returns>

        public DataSet getCourseByIdAndComment(int pageIndex, int pageSize, ref int rows, int companyId, int cId)

        {

            return dal.getCourseByIdAndComment(pageIndex, pageSize, out rows, companyId, cId);

        }



        /// <summary>

        /// 课程考试

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="eId"></param>

        /// <param name="cId"></param>

        /// <returns></returns>

        public int SetStudyExam(int companyId, int uId, int eId, int cId)

        {

            return dal.SetStudyExam(companyId, uId, eId, cId);

        }

    }

}
