using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-学员考卷及阅卷
    public class Jaltavo_Exam_Study : IJaltavo_Exam_Study
    {
        // 考卷连同考生、考试、试卷名称（s 考卷，u 考生，e 考试，p 试卷）
        private const string StudyColumns = "select s.*,u.uNameReal,e.eName,p.pName";
        private const string StudyFrom = " from wxt_exam_study s inner join wxt_user u on u.uId=s.uId inner join wxt_exam e on e.eId=s.eId left join wxt_paper p on p.pId=s.pId";

        /// <summary>
        /// 分页查询学员本人的考试成绩
        /// </summary>
        public DataTable getExamStudyMarkByUId(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where)
        {
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, StudyColumns, StudyFrom + " where s.uId=" + uId + " and s.companyId=" + companyId + where, " order by s.esId desc");
        }

        /// <summary>
        /// 根据ID查询学员本人的考试成绩
        /// </summary>
        public DataTable getExamStudyMarkById(int esId, int uId, int companyId, string where)
        {
            string strSQL = StudyColumns + StudyFrom + " where s.esId=" + esId + " and s.uId=" + uId + " and s.companyId=" + companyId + where;
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 分页查询教师（wxt_exam.eTeacherId）待人工阅卷的考卷
        /// </summary>
        public DataTable getExamStudyMarkHandByTeacher(int pageIndex, int pageSize, out int rows, int uId, int companyId, string where)
        {
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select s.esId,s.eId,s.pId,s.uId,u.uNameReal,e.eName",
                StudyFrom + " where e.eTeacherId=" + uId + " and s.esIsMark=0 and s.companyId=" + companyId + where, " order by s.esId");
        }

        /// <summary>
        /// 阅卷数据：表0 考卷，表1 各题及学员作答
        /// </summary>
        public DataSet getExamStudyMarkHandById(int esId, int eId, int pId, int companyId)
        {
            return Paper(" where s.esId=" + esId + " and s.eId=" + eId + " and s.pId=" + pId + " and s.companyId=" + companyId);
        }

        /// <summary>
        /// 人工阅卷：记下每题评判、得分、评语及考卷总分，考卷标为已阅（uId 学员，guId 考卷标识）；返回写入的题数
        /// </summary>
        public int setExamStudyMarkHandById(int esId, int eId, int pId, int uId, int companyId, string guId, string[] result, string[] score, string[] comment, string[] qId)
        {
            string strPaper = " where esId=" + esId + " and eId=" + eId + " and pId=" + pId + " and uId=" + uId + " and companyId=" + companyId + " and guId='" + MySQLHelp.Escape(guId) + "'";
            string strSQL = "";
            for (int i = 0; i < qId.Length; i++)
            {
                strSQL += "update wxt_exam_study_answer set esaResult='" + MySQLHelp.Escape(result[i]) + "',esaScore='" + MySQLHelp.Escape(score[i]) + "',esaComment='" + MySQLHelp.Escape(comment[i]) + "'";
                strSQL += " where qId='" + MySQLHelp.Escape(qId[i]) + "' and companyId=" + companyId + " and esId=(select esId from wxt_exam_study" + strPaper + ");";
            }
            int count = MySQLHelp.ExecuteNonQuery(strSQL);
            strSQL = "update wxt_exam_study set esIsMark=1,esScore=(select ifnull(sum(esaScore),0) from wxt_exam_study_answer where esId=" + esId + " and companyId=" + companyId + ")" + strPaper;
            MySQLHelp.ExecuteNonQuery(strSQL);
            return count;
        }

        /// <summary>
        /// 分页查询考卷及成绩
        /// </summary>
        public DataTable getExamStudyByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, StudyColumns, StudyFrom + " where s.companyId=" + companyId + where, " order by s.esId desc");
        }

        /// <summary>
        /// 考试统计：考生数、交卷数、最高分、最低分、平均分、及格数
        /// </summary>
        public DataTable getExamStudyStatisticsById(int eId, int pId, int companyId)
        {
            string strSQL = "select (select count(*) from wxt_exam_user where eId=" + eId + " and companyId=" + companyId + ") as euCount,";
            strSQL += "count(s.esId) as esCount,ifnull(max(s.esScore),0) as esMaxScore,ifnull(min(s.esScore),0) as esMinScore,ifnull(avg(s.esScore),0) as esAvgScore,ifnull(sum(s.esScore>=p.pFractionPass),0) as esPassCount";
            strSQL += " from wxt_exam_study s left join wxt_paper p on p.pId=s.pId where s.eId=" + eId + " and s.pId=" + pId + " and s.companyId=" + companyId;
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 分页查询一场考试的考生成绩（高分在前）
        /// </summary>
        public DataTable getExamStudyPerformanceByAll(int pageIndex, int pageSize, out int rows, int companyId, int eId, int pId, string where)
        {
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, StudyColumns, StudyFrom + " where s.eId=" + eId + " and s.pId=" + pId + " and s.companyId=" + companyId + where, " order by s.esScore desc,s.esId");
        }

        /// <summary>
        /// 学员本人的考卷：表0 考卷，表1 各题及作答
        /// </summary>
        public DataSet getExamStudyPaperById(int esId, int eId, int pId, int uId, int companyId)
        {
            return Paper(" where s.esId=" + esId + " and s.eId=" + eId + " and s.pId=" + pId + " and s.uId=" + uId + " and s.companyId=" + companyId);
        }

        /// <summary>
        /// 分页查询缺考学员（已结束的考试中未交卷的考生；eu 考试考生，u 学员，e 考试）
        /// </summary>
        public DataTable getExamStudyLackExamByAll(int pageIndex, int pageSize, out int rows, int companyId, string where)
        {
            string strWhere = " from wxt_exam_user eu inner join wxt_user u on u.uId=eu.uId inner join wxt_exam e on e.eId=eu.eId";
            strWhere += " where eu.companyId=" + companyId + " and e.eEnd<now() and not exists (select 1 from wxt_exam_study s where s.eId=eu.eId and s.uId=eu.uId)" + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select eu.euId,eu.eId,eu.uId,u.uNameReal,e.eName,e.eStart,e.eEnd", strWhere, " order by eu.euId desc");
        }

        // 考卷（表0）及其各题、分值、学员作答（表1）
        private DataSet Paper(string where)
        {
            string strSQL = StudyColumns + StudyFrom + where + ";";
            strSQL += "select a.*,q.qtId,t.qtName,t.qtIsMarkHand,q.qContext,q.qItems,q.qSolution,pq.pqFraction";
            strSQL += " from wxt_exam_study s inner join wxt_exam_study_answer a on a.esId=s.esId inner join wxt_questions q on q.qId=a.qId";
            strSQL += " inner join wxt_questions_type t on t.qtId=q.qtId left join wxt_paper_questions pq on pq.pId=s.pId and pq.qId=a.qId" + where + " order by a.esaId";
            return MySQLHelp.ExecuteDataSet(strSQL);
        }
    }
}
