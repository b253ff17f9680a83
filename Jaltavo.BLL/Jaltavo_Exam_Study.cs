using System.Data;

using Jaltavo.IDAL;

using Jaltavo.DataFactory;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 考试学员考试[Jaltavo_Exam_Study]

    /// </summary>

    public class Jaltavo_Exam_Study

    {

        private readonly IJaltavo_Exam_Study dal = DataAccess.Create_Jaltavo_Exam_Study();

        public Jaltavo_Exam_Study()

		{

		    

		}

        /// <summary>

        /// 查询考试学员成绩

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="uId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExamStudyMarkByUId(int pageIndex, int pageSize, ref int rows, int uId, int companyId, string where)

        {

            return dal.getExamStudyMarkByUId(pageIndex, pageSize, out rows, uId, companyId, where);

        }



        /// <summary>

        /// 根据ID查询考试学员成绩

        /// </summary>

        /// <param name="esId"></param>

        /// <param name="uId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExamStudyMarkById(int esId, int uId, int companyId, string where)

        {

            return dal.getExamStudyMarkById(esId, uId, companyId, where);

        }



        /// <summary>

        /// 查询考试学员阅卷数据

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="uId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExamStudyMarkHandByTeacher(int pageIndex, int pageSize, ref int rows, int uId, int companyId, string where)

        {

            return dal.getExamStudyMarkHandByTeacher(pageIndex, pageSize, out rows, uId, companyId, where);

        }



        /// <summary>

        /// 根据Id查询考试学员阅卷数据

        /// </summary>

        /// <param name="esId"></param>

        /// <param name="eId"></param>

        /// <param name="pId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public DataSet getExamStudyMarkHandById(int esId, int eId, int pId, int companyId)

        {

            return dal.getExamStudyMarkHandById(esId, eId, pId, companyId);

        }



        /// <summary>

        /// 根据Id修改评卷信息

        /// </summary>

        /// <param name="esId"></param>

        /// <param name="eId"></param>

        /// <param name="pId"></param>

        /// <param name="uId"></param>

        /// <param name="companyId"></param>

        /// <param name="guId"></param>

        /// <param name="result"></param>

        /// <param name="score"></param>

        /// <param name="comment"></param>

        /// <param name="qId"></param>

        /// <returns></returns>

        public int setExamStudyMarkHandById(int esId, int eId, int pId, int uId, int companyId, string guId, string[] result, string[] score, string[] comment, string[] qId)

        {

            return dal.setExamStudyMarkHandById(esId, eId, pId, uId, companyId, guId, result, score, comment, qId);

        }



        /// <summary>

        /// 查询考试学员及成绩

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExamStudyByAll(int pageIndex, int pageSize, ref int rows, int companyId, string where)

        {

            return dal.getExamStudyByAll(pageIndex, pageSize, out rows, companyId, where);

        }



        /// <summary>

        /// 考试统计

        /// </summary>

        /// <param name="eId"></param>

        /// <param name="pId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public DataTable getExamStudyStatisticsById(int eId, int pId, int companyId)

        {

            return dal.getExamStudyStatisticsById(eId, pId, companyId);

        }



        /// <summary>

        /// 考生考绩统计分页查询

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="eId"></param>

        /// <param name="pId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExamStudyPerformanceByAll(int pageIndex, int pageSize, ref int rows, int companyId, int eId, int pId, string where)

        {

            return dal.getExamStudyPerformanceByAll(pageIndex, pageSize, out rows, companyId, eId, pId, where);

        }



        /// <summary>

        /// 根据Id查询考试学员考试试卷

        /// </summary>

        /// <param name="esId"></param>

        /// <param name="eId"></param>

        /// <param name="pId"></param>

        /// <param name="uId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public DataSet getExamStudyPaperById(int esId, int eId, int pId, int uId, int companyId)

        {

            return dal.getExamStudyPaperById(esId, eId, pId, uId, companyId);

        }



        /// <summary>

        /// 查询缺考学员学员及成绩

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExamStudyLackExamByAll(int pageIndex, int pageSize, ref int rows, int companyId, string where)

        {

            return dal.getExamStudyLackExamByAll(pageIndex, pageSize, out rows, companyId, where);

        }

    }

}
