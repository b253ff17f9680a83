using System;
using System.Data;
using Jaltavo.BLL;
using Jaltavo.DataUtil;
using Xunit;

namespace Jaltavo.Tests
{
    public class ExamTests
    {
        // 以下静态方法在站点域内运行（经 Site.Run）
        static int Ins(string sql)
        {
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(sql + "; select LAST_INSERT_ID()"));
        }

        static int Num(string sql)
        {
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(sql));
        }

        static int User(string name)
        {
            return Ins("insert into wxt_user(companyId,uName,uPwd,uNameReal,rId) values(1,'" + name + "','x','" + name + "',1)");
        }

        static int Exam(string name, int teacher)
        {
            return Ins("insert into wxt_exam(companyId,eName,eTeacherId) values(1,'" + name + "'," + teacher + ")");
        }

        // 一份考卷：选择题已自动评分 5 分，问答题待阅；返回 {esId, pId, 选择题qId, 问答题qId}
        static int[] Study(int eId, int uId, int esIsMark)
        {
            int pId = Ins("insert into wxt_paper(companyId,pName,pFractionPass) values(1,'试卷',6)");
            int q1 = Ins("insert into wxt_questions(companyId,qtId,qContext) values(1,1,'选择')");
            int q2 = Ins("insert into wxt_questions(companyId,qtId,qContext) values(1,5,'问答')");
            Ins("insert into wxt_paper_questions(companyId,pId,qId,qtId,pqFraction) values(1," + pId + "," + q1 + ",1,5),(1," + pId + "," + q2 + ",5,10)");
            int esId = Ins("insert into wxt_exam_study(companyId,eId,pId,uId,guId,esScore,esSweepCount,esSeeepTime,esIsMark) values(1," + eId + "," + pId + "," + uId + ",'g" + uId + "',5,2,90," + esIsMark + ")");
            Ins("insert into wxt_exam_study_answer(companyId,esId,qId,esaAnswer,esaResult,esaScore) values(1," + esId + "," + q1 + ",'A',1,5),(1," + esId + "," + q2 + ",'答案',0,0)");
            return new[] { esId, pId, q1, q2 };
        }

        [Fact]
        public void ExamIsSetForTwoLearnersWithAMessageEach()
        {
            int[] r = Site.Run(() =>
            {
                int a = User("exam_a"), b = User("exam_b");
                Jaltavo_Exam bll = new Jaltavo_Exam();
                int eId = bll.addExam(1, 1, 0, 0, 0, "期中考试", 10.5m, 20m, 1, "2020-01-01 08:00:00", "2020-01-02 08:00:00", 60, 2, 0, 0, 0, 0, 1, 0, 0, 0, 1, "");
                int set = bll.setExam_UserByEId(eId, 1, 1, new[] { a.ToString(), b.ToString() }, 1, "考试通知", "请参加期中考试");
                int rows = 0;
                DataTable users = bll.getExam_UserByAll(1, 10, ref rows, 1, eId, "");
                int msgs = Num("select count(*) from wxt_message_receive r inner join wxt_message m on m.mId=r.mId where m.mTitle='考试通知' and m.uId_Send=1 and r.uReal_Receive in ('exam_a','exam_b')");
                int deleted = bll.deleteExam_UserById(Convert.ToInt32(users.Rows[0]["euId"]), eId, 1);
                bll.getExam_UserByAll(1, 10, ref rows, 1, eId, "");
                return new[] { set, users.Rows.Count, msgs, deleted, rows, bll.getExamById(eId, 1, " and e.eName='期中考试'").Rows.Count };
            });
            Assert.Equal(new[] { 2, 2, 2, 1, 1, 1 }, r);
        }

        [Fact]
        public void MarkingPageHasThePaperAndItsAnswers()
        {
            string r = Site.Run(() =>
            {
                int uId = User("paper_learner");
                int[] s = Study(Exam("阅卷数据考试", 1), uId, 0);
                DataSet ds = new Jaltavo_Exam_Study().getExamStudyMarkHandById(s[0], Num("select eId from wxt_exam_study where esId=" + s[0]), s[1], 1);
                DataRow p = ds.Tables[0].Rows[0];
                string text = ds.Tables[0].Rows.Count + " " + p["uNameReal"] + " " + p["eName"] + " " + p["guId"];
                foreach (DataRow q in ds.Tables[1].Rows) text += " " + q["qContext"] + ":" + q["esaAnswer"] + ":" + q["pqFraction"] + ":" + q["qtIsMarkHand"];
                return text;
            });
            Assert.Equal("1 paper_learner 阅卷数据考试 g" + Site.Sql("select uId from wxt_user where uName='paper_learner'") + " 选择:A:5:0 问答:答案:10:1", r);
        }

        [Fact]
        public void HandMarkingListSearchesPagesAndDropsMarkedPapers()
        {
            int[] r = Site.Run(() =>
            {
                int t = User("mark_teacher"), x = User("王小明"), y = User("李小红");
                int e1 = Exam("代数考试", t), e2 = Exam("几何考试", t);
                Study(e1, x, 0);
                int[] s = Study(e1, y, 0);
                Study(e2, x, 0);
                Study(e2, y, 1);
                Study(Exam("别人的考试", 1), x, 0);
                Jaltavo_Exam_Study bll = new Jaltavo_Exam_Study();
                int all = 0, page2 = 0, byName = 0, byExam = 0, after = 0;
                int all1 = bll.getExamStudyMarkHandByTeacher(1, 10, ref all, t, 1, "").Rows.Count;
                int page2Count = bll.getExamStudyMarkHandByTeacher(2, 2, ref page2, t, 1, "").Rows.Count;
                bll.getExamStudyMarkHandByTeacher(1, 10, ref byName, t, 1, " and u.uNameReal like '%王小明%'");
                bll.getExamStudyMarkHandByTeacher(1, 10, ref byExam, t, 1, " and e.eName like '%几何%'");
                int marked = bll.setExamStudyMarkHandById(s[0], e1, s[1], y, 1, "g" + y, new[] { "1", "1" }, new[] { "5", "8" }, new[] { "", "好" }, new[] { s[2].ToString(), s[3].ToString() });
                DataTable left = bll.getExamStudyMarkHandByTeacher(1, 10, ref after, t, 1, "");
                int stillListed = left.Select("esId=" + s[0]).Length;
                return new[] { all1, all, page2Count, page2, byName, byExam, marked, after, stillListed, Num("select esScore from wxt_exam_study where esIsMark=1 and esId=" + s[0]), Num("select count(*) from wxt_exam_study_answer where esaComment='好' and esaScore=8 and esId=" + s[0]) };
            });
            Assert.Equal(new[] { 3, 3, 1, 3, 2, 1, 2, 2, 0, 13, 1 }, r);
        }

        [Fact]
        public void DemandKeepsTwoCommentsAndCountsThem()
        {
            int[] r = Site.Run(() =>
            {
                int uId = User("demand_user");
                Jaltavo_Demand bll = new Jaltavo_Demand();
                int dId = bll.addDemand(1, uId, "培训需求", "需要 Excel 培训", 1);
                int first = 0, second = 0, rows = 0;
                bll.addDemandComment(1, dId, uId, "同意", ref first);
                bll.addDemandComment(1, dId, 1, "已安排", ref second);
                DataSet ds = bll.getDemandByIdAndComment(1, 1, ref rows, 1, dId);
                return new[] { first, second, rows, ds.Tables[0].Rows.Count, Convert.ToInt32(ds.Tables[0].Rows[0]["dCommentCount"]), ds.Tables[1].Rows.Count, bll.getDemandByAll(1, 1, " and d.dId=" + dId).Rows.Count };
            });
            Assert.Equal(new[] { 1, 2, 2, 1, 2, 1, 1 }, r);
        }

        [Fact]
        public void AnswersRoomWritesEnterAndExitMessages()
        {
            string r = Site.Run(() =>
            {
                int a = User("room_a"), b = User("room_b");
                Jaltavo_Answers bll = new Jaltavo_Answers();
                int aId = Convert.ToInt32(bll.getAnswersByCId(9001, 1).Rows[0]["aId"]);
                bll.addOnlineUserAndMsg(aId, 9001, a, "room_a", 1, "");
                bll.addOnlineUserAndMsg(aId, 9001, b, "room_b", 1, "");
                bll.sendMsg(aId, 9001, 1, a, "room_a", 0, "", "老师好", 1);
                bll.addExitUserAndMsg(aId, 9001, a, "room_a", 1, "");
                DataSet ds = bll.getAllUserAndMsg(aId, 1, b);
                string text = bll.getAnswersByCId(9001, 1).Rows.Count + " " + ds.Tables[0].Rows.Count + " " + ds.Tables[0].Rows[0]["uReal"];
                foreach (DataRow m in ds.Tables[1].Rows) text += " " + m["amComment"];
                return text;
            });
            Assert.Equal("1 1 room_b 欢迎【room_a】进入答疑室 欢迎【room_b】进入答疑室 老师好 【room_a】退出了答疑室", r);
        }
    }
}
