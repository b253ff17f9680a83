using System.Data;


using Jaltavo.IDAL;

using Jaltavo.Config;

using Jaltavo.Cache;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 课程管理[Jaltavo_Course]

    /// </summary>

    public class Jaltavo_Course:Global

    {

        //IJaltavo_Meeting

        private readonly IJaltavo_Meeting dalMeeting = DataFactory.DataAccess.Create_Jaltavo_Meeting();

        //IJaltavo_Course

        private readonly IJaltavo_Course dal = DataFactory.DataAccess.Create_Jaltavo_Course();

        private Jaltavo.Cache.Jaltavo_Course cache;

        public Jaltavo_Course()

		{

		    

		}

        /// <summary>

        ///根据课程题目id，单位id课程

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="ccId"></param>

        /// <param name="csId"></param>

        /// <param name="cName"></param>

        /// <param name="cCreateUid"></param>

        /// <param name="cTeacherUid"></param>

        /// <param name="cKeyword"></param>

        /// <param name="cImg"></param>

        /// <param name="cIsShove"></param>

        /// <param name="cIsHost"></param>

        /// <param name="cIsPrivate"></param>

        /// <param name="cIsAnswers"></param>

        /// <param name="cIsListen"></param>

        /// <param name="cCredit"></param>

        /// <param name="cAssessType"></param>

        /// <param name="eId"></param>

        /// <param name="cStartTime"></param>

        /// <param name="cEndTime"></param>

        /// <param name="cComment"></param>

        /// <returns></returns>

        public int addCourse( int companyId, int ccId, int csId, string cName, decimal cCostRaw, decimal cCostBreak, int cCreateUid, int cTeacherUid, string cKeyword, string cImg, int cIsShove, int cIsHost, int cIsPrivate, int cIsAnswers, int cIsListen, int cCredit, int cAssessType, int eId, string cStartTime, string cEndTime, string cComment)

        {

            return dal.addCourse( companyId, ccId, csId, cName, cCostRaw, cCostBreak, cCreateUid, cTeacherUid, cKeyword, cImg, cIsShove, cIsHost, cIsPrivate, cIsAnswers, cIsListen, cCredit, cAssessType, eId, cStartTime, cEndTime, cComment);

        }



        /// <summary>

        /// 根据id修改课程

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="ccId"></param>

        /// <param name="csId"></param>

        /// <param name="cName"></param>

        /// <param name="cTeacherUid"></param>

        /// <param name="cKeyword"></param>

        /// <param name="cImg"></param>

        /// <param name="cIsShove"></param>

        /// <param name="cIsHost"></param>

        /// <param name="cIsPrivate"></param>

        /// <param name="cIsAnswers"></param>

        /// <param name="cIsListen"></param>

        /// <param name="cCredit"></param>

        /// <param name="cAssessType"></param>

        /// <param name="eId"></param>

        /// <param name="cStartTime"></param>

        /// <param name="cEndTime"></param>

        /// <param name="cIsShow"></param>

        /// <param name="cComment"></param>

        /// <param name="uId"></param>

        /// <returns></returns>

        public int updateCourseById(int cId, int companyId, int ccId, int csId,string cName, decimal cCostRaw, decimal cCostBreak, int cTeacherUid, string cKeyword, string cImg, int cIsShove, int cIsHost, int cIsPrivate, int cIsAnswers, int cIsListen, int cCredit, int cAssessType, int eId, string cStartTime, string cEndTime, int cIsShow, string cComment, int uId)

        {

            return dal.updateCourseById(cId, companyId, ccId, csId, cName, cCostRaw, cCostBreak, cTeacherUid, cKeyword, cImg, cIsShove, cIsHost, cIsPrivate, cIsAnswers, cIsListen, cCredit, cAssessType, eId, cStartTime, cEndTime, cIsShow, cComment, uId);

        }



        /// <summary>

        /// 根据课程Id,单位id课程

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourseById(int cId, int companyId, string where)

        {

            return dal.getCourseById(cId, companyId, where);

        }



        /// <summary>

        /// 高级查询课程

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourseByAll(int pageIndex, int pageSize, ref int rows, int companyId, string where)

        {

            return dal.getCourseByAll(pageIndex, pageSize, out rows, companyId, where);

        }



        /// <summary>

        /// 按类型删除课程

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="type"></param>

        /// <returns></returns>

        public int deleteCourseById(int cId, int companyId, int type)

        {

            if (type != 1)

            {

                return 0;

            }

            return dal.deleteCourseById(cId, companyId, type);

        }

        /// <summary>

        /// 按类型删除课程

        /// </summary>

        /// <param name="cIds"></param>

        /// <param name="companyId"></param>

        /// <param name="type"></param>

        /// <returns></returns>

        public int deleteCourseById(string[] cIds, int companyId, int type)

        {

            if (type != 2)

            {

                return 0;

            }

            return dal.deleteCourseById(cIds, companyId, type);

        }





        /// <summary>

        /// 添加课件

        /// </summary>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <param name="cId"></param>

        /// <param name="cwType"></param>

        /// <param name="cwName"></param>

        /// <param name="cwHour"></param>

        /// <param name="wName"></param>

        /// <param name="wId"></param>

        /// <param name="roomId"></param>

        /// <param name="cwIsListen"></param>

        /// <param name="cwIsDownLoad"></param>

        /// <param name="cwStartTime"></param>

        /// <param name="cwEndTime"></param>

        /// <param name="cwOrder"></param>

        /// <param name="cwComment"></param>

        /// <returns></returns>

        public int addCourse_Ware(int companyId, int uId, int cId,int cwType,string cwName,int cwHour,string wName,string wId,int roomId, int cwIsListen,int cwIsDownLoad,string cwStartTime, string cwEndTime,int cwOrder,string cwComment)

        {

            int ret = 0;

            if (cwType == 1 || cwType == 2 || cwType == 3 || cwType == 4 || cwType == 5)

            {

                ret = dal.addCourse_Ware(companyId, uId, cId, cwType, cwName, cwHour, wName, wId, roomId, cwIsListen, cwIsDownLoad, cwStartTime, cwEndTime, cwOrder, cwComment);

            }



            if (cwType == 6)

            {

                roomId = dalMeeting.addRoom(cwName);

                if (roomId <= 0)

                {

                    return 0;

                }

                ret = dal.addCourse_Ware(companyId, uId, cId, cwType, cwName, cwHour, wName, wId, roomId, cwIsListen, cwIsDownLoad, cwStartTime, cwEndTime, cwOrder, cwComment);

            }

            return ret;

        }

        /// <summary>

        /// 根据课件ID修改课件

        /// </summary>

        /// <param name="cwId"></param>

        /// <param name="companyId"></param>

        /// <param name="cId"></param>

        /// <param name="cwType"></param>

        /// <param name="cwName"></param>

        /// <param name="cwHour"></param>

        /// <param name="wName"></param>

        /// <param name="wId"></param>

        /// <param name="cwIsListen"></param>

        /// <param name="cwIsDownLoad"></param>

        /// <param name="cwStartTime"></param>

        /// <param name="cwEndTime"></param>

        /// <param name="cwIsShow"></param>

        /// <param name="cwOrder"></param>

        /// <param name="cwComment"></param>

        /// <returns></returns>

        public int updateCourse_WareById(int cwId, int companyId, int cId,int cwType,string cwName,int cwHour,string wName,string wId,int cwIsListen,int cwIsDownLoad,string cwStartTime, string cwEndTime,int cwIsShow,int cwOrder,string cwComment)

        {

            return dal.updateCourse_WareById(cwId, companyId, cId, cwType, cwName, cwHour, wName, wId, cwIsListen, cwIsDownLoad, cwStartTime, cwEndTime, cwIsShow, cwOrder, cwComment);

        }

        /// <summary>

        /// 根据Id查询课件

        /// </summary>

        /// <param name="cwId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourse_WareById(int cwId,int companyId,string where)

        {

            return dal.getCourse_WareById(cwId, companyId, where);

        }



        /// <summary>

        /// 按条件分页查询课件

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourse_WareByAll(int pageIndex, int pageSize, ref int rows, int cId, int companyId, string where)

        {

            return dal.getCourse_WareByAll(pageIndex, pageSize, out rows, cId, companyId, where);

        }



        /// <summary>

        /// 根据课件ID删除课件

        /// </summary>

        /// <param name="cwId"></param>

        /// <param name="companyId"></param>

        /// <param name="cId"></param>

        /// <returns></returns>

        public int deleteCourse_WareById(int cwId, int companyId,int cId)

        {

            return dal.deleteCourse_WareById(cwId, companyId, cId);

        }



        /// <summary>

        /// 根据课程Id赋予用班级

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="uId"></param>

        /// <param name="companyId"></param>

        /// <param name="uIds"></param>

        /// <returns></returns>

        public int setCourse_UserByCId(int cId,int uId, int companyId, string[] uIds)

        {

            return dal.setCourse_UserByCId(cId, uId, companyId, uIds);

        }



        /// <summary>

        /// 按条件分页查询课程学习档案

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="companyId"></param>

        /// <param name="cId"></param>

        /// <param name="where"></param>

        /// <returns></returns>

        public DataTable getCourse_UserByAll(int pageIndex, int pageSize, ref int rows, int companyId, int cId, string where)

        {

            return dal.getCourse_UserByAll(pageIndex, pageSize, out rows, companyId, cId, where);

        }



        /// <summary>

        /// 根据ID删除课程学习档案

        /// </summary>

        /// <param name="ucId"></param>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public int deleteCourse_UserById(int ucId,int cId, int companyId)

        {

            return dal.deleteCourse_UserById(ucId, cId, companyId);

        }



        /// <summary>

        /// 获取课程以及课程课件

        /// </summary>

        /// <param name="pageIndex"></param>

        /// <param name="pageSize"></param>

        /// <param name="rows"></param>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public DataSet getCourseAndWareByCId(int pageIndex, int pageSize, ref int rows, int cId, int companyId)

        {

            return dal.getCourseAndWareByCId(pageIndex, pageSize, out rows, cId, companyId);

        }

        /// <summary>
        /// 根据条件查询数据
        /// </summary>
        /// <param name="limit"></param>
        /// <param name="companyId"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable GetCourseByAllToLimit(int limit, int companyId, string where)
        {
            if (this.CacheEnabled)
            {
                if (cache == null)
                {
                    cache = new Jaltavo.Cache.Jaltavo_Course();
                }
                return cache.GetCourseByAllToLimit(limit, companyId, where);
            }
            return dal.GetCourseByAllToLimit(limit, companyId, where);
        }

    }

}
