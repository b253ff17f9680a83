using System.Data;
using Jaltavo.Entity;

namespace Jaltavo.IDAL
{
    /// <summary>
    /// 接口层Wxt_Paper
    /// </summary>
    public interface IJaltavo_Paper
    {
        #region  BasicMethod

        #region 试卷类

        /// <summary>
        /// pcIsShow is an int flag.
        /// </summary>
        int addPaperClass(int companyId, int uId, string pcName, int pcIsShow);
        int updatePaperClassById(int pcId, int companyId, string pcName, int pcIsShow);
        int deletePaperClassById(int pcId, int companyId);
        DataTable getPaperClassById(int pcId, int companyId, string where);
        DataTable getPaperClassByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        /// <summary>
        /// The unpaged overload keeps the where filter.
        /// </summary>
        DataTable getPaperClassByAll(int companyId, string where);
        #endregion

        #region 试卷信息

        /// <summary>
        /// 添加试卷
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="uId"></param>
        /// <param name="pName"></param>
        /// <param name="pType"></param>
        /// <param name="sId"></param>
        /// <param name="pFraction"></param>
        /// <param name="pFractionPass"></param>
        /// <param name="pComment"></param>
        /// <param name="pIsMess"></param>
        /// <param name="pIsShow"></param>
        /// <param name="qtIds"></param>
        /// <param name="qtNames"></param>
        /// <param name="Fraction"></param>
        /// <param name="Count"></param>
        /// <returns></returns>
        int addPaper(int companyId, int uId, int pcId, string pName, int pType, int sId, int pFraction, int pFractionPass, int pCount, string pComment, int pIsMess, int pIsShow, string[] qtIds, string[] qtNames, string[] Fraction, string[] Count);
        /// <summary>
        /// This short overload has no pCount and none of the per-type arrays. The longer one takes
        /// qtIds, qtNames, Fraction and Count as four string arrays. pFraction and pFractionPass
        /// are ints here, while strategy fractions are decimal.
        /// </summary>
        int addPaper(int companyId, int uId, int pcId, string pName, int pType, int sId, int pFraction, int pFractionPass,string pComment, int pIsMess, int pIsShow);

        /// <summary>
        /// 修改试卷
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="companyId"></param>
        /// <param name="pName"></param>
        /// <param name="pType"></param>
        /// <param name="sId"></param>
        /// <param name="pFraction"></param>
        /// <param name="pFractionPass"></param>
        /// <param name="pComment"></param>
        /// <param name="pIsMess"></param>
        /// <param name="pIsShow"></param>
        /// <param name="qtIds"></param>
        /// <param name="qtNames"></param>
        /// <param name="Fraction"></param>
        /// <param name="Count"></param>
        /// <returns></returns>
        int updatePaperById(int pId, int uId, int companyId, int pcId, string pName, int pType, int sId, int pFraction, int pFractionPass, int pCount, string pComment, int pIsMess, int pIsShow, string[] qtIds, string[] qtNames, string[] Fraction, string[] Count);
        /// <summary>
        /// As with addPaper, the short update has no pCount and no per-type arrays. Note that uId
        /// comes before companyId in both update overloads.
        /// </summary>
        int updatePaperById(int pId, int uId, int companyId, int pcId, string pName, int pType, int sId, int pFraction, int pFractionPass, string pComment, int pIsMess, int pIsShow);
        /// <summary>
        /// 删除试卷
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        int deletePaperById(int pId, int companyId);

        /// <summary>
        /// A later overload without where shares this name. Which one is called depends on whether
        /// a filter string is passed.
        /// </summary>
        DataSet getPaperById(int pId, int companyId, string where);

        /// <summary>
        /// This is the paged list. The unpaged overload near the end of the interface takes
        /// companyId and where only.
        /// </summary>
        DataTable getPaperByAll(int pageIndex, int pageSize, out int rows, int companyId, string where);
        #endregion


        #region 试卷题目

        /// <summary>
        /// The paged question list takes pId before companyId.
        /// </summary>
        DataTable getPaperAndQuestionsById(int pageIndex, int pageSize, out int rows, int pId, int companyId, string where);
        /// <summary>
        /// 添加题目到试卷,如果q_id为0则直接添加随机题目,否则添加指定题目
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="uId"></param>
        /// <param name="pId"></param>
        /// <param name="qIds"></param>
        /// <param name="qtId"></param>
        /// <returns></returns>
        int addPaperQuestions(int companyId, int uId, int pId, string qIds, int qtId);
        /// <summary>
        /// companyId comes first here, unlike deletePaperById, so all three int arguments need
        /// checking by position.
        /// </summary>
        int deletePaperQuestionsById(int companyId, int pId, int pqId);
        #endregion


        /// <summary>
        /// 查询试卷类型
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        DataTable getPaperType(int pId, int companyId);
        /// <summary>
        /// This returns a DataTable, not a count.
        /// </summary>
        DataTable checkPaperProcessByPId(int pId, int companyId);

        /// <summary>
        /// 设置试卷状态
        /// </summary>
        /// <param name="status"></param>
        /// <param name="pId"></param>
        /// <param name="companyId"></param>
        /// <returns></returns>
        int setPaperStatus(int status, int pId, int companyId);
        #endregion
        /// <summary>
        /// This overload takes no where filter.
        /// </summary>
        DataSet getPaperById(int pId, int companyId);
        /// <summary>
        /// The unpaged list has no rows output.
        /// </summary>
        DataTable getPaperByAll(int companyId, string where);

    }
}
