using System.Data;

using Jaltavo.IDAL;

using Jaltavo.DataFactory;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 考试管理[Jaltavo_Exam]

    /// </summary>

    public class Jaltavo_Exam

    {

        private readonly IJaltavo_Exam dal = DataAccess.Create_Jaltavo_Exam();

        public Jaltavo_Exam()

		{

		    

		}

        /// <summary>

        /// 添加考试

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="pId"></param>

        /// <param name="ecId"></param>

        /// <param name="esId"></param>

        /// <param name="eName"></param>

        /// <param name="eCost"></param>

        /// <param name="eCostRaw"></param>

        /// <param name="eTeacherId"></param>

        /// <param name="eStart"></param>

        /// <param name="eEnd"></param>

        /// <param name="eExamTime"></param>

        /// <param name="eCredit"></param>

        /// <param name="eIsShowType"></param>

        /// <param name="eIsSubmitLimit"></param>

        /// <param name="eIsSeleLimit"></param>

        /// <param name="eIsPlanLimit"></param>

        /// <param name="eIsSendMsg"></param>

        /// <param name="eIsNetLimit"></param>

        /// <param name="eIsMakeUp"></param>

        /// <param name="eIsPrivate"></param>

        /// <param name="eIsShow"></param>

        /// <param name="eComment"></param>

        /// <returns></returns>

        public int addExam(int companyId, int uId, int pId, int ecId, int esId, string eName, decimal eCost, decimal eCostRaw, int eTeacherId, string eStart, string eEnd, int eExamTime, int eCredit, int eIsShowType, int eIsSubmitLimit, int eIsSeleLimit, int eIsPlanLimit, int eIsSendMsg, int eIsNetLimit, int eIsMakeUp, int eIsPrivate, int eIsShow, string eComment)

        {

            return dal.addExam(companyId, uId, pId, ecId, esId, eName, eCost, eCostRaw, eTeacherId, eStart, eEnd, eExamTime, eCredit, eIsShowType, eIsSubmitLimit, eIsSeleLimit, eIsPlanLimit, eIsSendMsg, eIsNetLimit, eIsMakeUp, eIsPrivate, eIsShow, eComment);

        }

        /// <summary>

        /// 根据ID修改考试

        /// </summary>

        /// <param name="eId"></param>

        /// <param name="companyId"></param>

        /// <param name="pId"></param>

        /// <param name="ecId"></param>

        /// <param name="esId"></param>

        /// <param name="eName"></param>

        /// <param name="eCost"></param>

        /// <param name="eCostRaw"></param>

        /// <param name="eTeacherId"></param>

        /// <param name="eStart"></param>

        /// <param name="eEnd"></param>

        /// <param name="eExamTime"></param>

        /// <param name="eCredit"></param>

        /// <param name="eIsShowType"></param>

        /// <param name="eIsSubmitLimit"></param>

        /// <param name="eIsSeleLimit"></param>

        /// <param name="eIsPlanLimit"></param>

        /// <param name="eIsSendMsg"></param>

        /// <param name="eIsNetLimit"></param>

        /// <param name="eIsMakeUp"></param>

        /// <param name="eIsPrivate"></param>

        /// <param name="eIsShow"></param>

        /// <param name="eComment"></param>

        /// <returns></returns>

        public int updateExamById(int eId, int companyId, int pId, int ecId, int esId, string eName, decimal eCost, decimal eCostRaw, int eTeacherId, string eStart, string eEnd, int eExamTime, int eCredit, int eIsShowType, int eIsSubmitLimit, int eIsSeleLimit, int eIsPlanLimit, int eIsSendMsg, int eIsNetLimit, int eIsMakeUp, int eIsPrivate, int eIsShow, string eComment)

        {

            return dal.updateExamById(eId, companyId, pId, ecId, esId, eName, eCost, eCostRaw, eTeacherId, eStart, eEnd, eExamTime, eCredit, eIsShowType, eIsSubmitLimit, eIsSeleLimit, eIsPlanLimit, eIsSendMsg, eIsNetLimit, eIsMakeUp, eIsPrivate, eIsShow, eComment);

        }

        /// <summary>

        /// 根据ID删除考试

        /// </summary>

        /// <param name="eId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteExamById(int eId, int companyId)

        {

            return dal.deleteExamById(eId, companyId);

        }

        /// <summary>

        /// 根据ID查询考试

        /// </summary>

        /// <param name="eId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExamById(int eId, int companyId, string where)

        {

            return dal.getExamById(eId, companyId, where);

        }



        /// <summary>

        /// 高级查询

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExamByAll(int pageIndex, int pageSize, ref int rows, int companyId, string where)

        {

            return dal.getExamByAll(pageIndex, pageSize, out rows, companyId, where);

        }



        /// <summary>

        /// 根据ID删除考试

        /// </summary>

        /// <param name="eIds"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteExamById(string[] eIds, int companyId)

        {

            return dal.deleteExamById(eIds, companyId);

        }



        /// <summary>

        /// 设置考试班级

        /// </summary>

        /// <param name="eId"></param>

        /// <param name="uId"></param>

        /// <param name="companyId"></param>

        /// <param name="uIds"></param>

        /// <param name="eIsSendMsg"></param>

        /// <param name="MsgTitle"></param>

        /// <param name="MsgContext"></param>

        /// <returns></returns>

        public int setExam_UserByEId(int eId, int uId, int companyId, string[] uIds, int eIsSendMsg, string MsgTitle, string MsgContext)

        {

            return dal.setExam_UserByEId(eId, uId, companyId, uIds, eIsSendMsg, MsgTitle, MsgContext);

        }



        /// <summary>

        /// 分页查询考试管理班级

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="eId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getExam_UserByAll(int pageIndex, int pageSize, ref int rows, int companyId, int eId, string where)

        {

            return dal.getExam_UserByAll(pageIndex, pageSize, out rows, companyId, eId, where);

        }



        /// <summary>

        /// 根据ID删除考试管理班级

        /// </summary>

        /// <param name="euId"></param>

        /// <param name="eId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteExam_UserById(int euId, int eId, int companyId)

        {

            return dal.deleteExam_UserById(euId, eId, companyId);

        }

    }

}
