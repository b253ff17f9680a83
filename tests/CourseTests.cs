using System;
using System.Data;
using System.Web.UI.WebControls;
using Jaltavo.BLL;
using Jaltavo.DataUtil;
using Xunit;

namespace Jaltavo.Tests
{
    /// <summary>Courses, categories, subjects, learners, classes and courseware through the BLL; each test in a company of its own.</summary>
    public class CourseTests
    {
        // Helpers run inside the site's domain (from the lambdas passed to Site.Run).
        static int Id(string insert) { return Convert.ToInt32(MySQLHelp.ExecuteScalar(insert + "; select LAST_INSERT_ID();")); }
        static int Company() { return Id("insert into wxt_company(cName) values('CourseTests')"); }
        static int User(int co, string name)
        {
            return Id("insert into wxt_user(companyId,uName,uPwd,uNameReal,rId) values(" + co + ",'" + name + co + "','x','" + name + "',1)");
        }
        static int Course(int co, string name, int ccId = 0, int csId = 0, int teacher = 1, int eId = 0)
        {
            return new Jaltavo_Course().addCourse(co, ccId, csId, name, 10m, 8m, 1, teacher, "", "", 0, 0, 1, 0, 0, 2, 0, eId, "2024-01-01", "", "");
        }
        static string S(params object[] v) { return string.Join("|", v); }

        [Fact]
        public void CourseKeepsCoursesWaresAndLearners()
        {
            string r = Site.Run(() =>
            {
                int co = Company(), t = User(co, "Teacher"), a = User(co, "Ann"), b = User(co, "Bob"), rows = 0;
                int cc = new Jaltavo_CourseClass().addCourseClass(co, 1, "Cat", 0, 0, "");
                int cs = new Jaltavo_CourseSubject().addCourseSubject(co, 1, "Sub", 0, 0, "");
                int ex = Id("insert into wxt_exam(companyId,eName) values(" + co + ",'Final')");
                Jaltavo_Course c = new Jaltavo_Course();
                int c1 = Course(co, "C1", cc, cs, t, ex), c2 = Course(co, "C2", cc);
                DataRow row = c.getCourseById(c1, co, "").Rows[0];
                string joined = S(row["ccName"], row["csName"], row["uNameReal"], row["eName"]);
                int upd = c.updateCourseById(c1, co, cc, cs, "C1b", 9m, 7m, t, "k", "", 0, 0, 0, 0, 0, 2, 0, ex, "", "", 0, "", 1);
                string name = (string)c.getCourseById(c1, co, "").Rows[0]["cName"];
                c.getCourseByAll(1, 10, ref rows, co, "");
                int courses = rows;
                int cw = c.addCourse_Ware(co, 1, c1, 1, "W1", 2, "file", "5", 0, 1, 1, "", "", 1, "");
                c.updateCourse_WareById(cw, co, c1, 1, "W1b", 2, "file", "5", 1, 1, "", "", 1, 1, "");
                string ware = (string)c.getCourse_WareByAll(1, 10, ref rows, c1, co, "").Rows[0]["cwName"];
                int set = c.setCourse_UserByCId(c1, 1, co, new[] { a + "", b + "" }), again = c.setCourse_UserByCId(c1, 1, co, new[] { a + "" });
                DataTable learners = c.getCourse_UserByAll(1, 10, ref rows, co, c1, "");
                int delU = c.deleteCourse_UserById((int)learners.Rows[0]["ucId"], c1, co);
                c.getCourse_UserByAll(1, 10, ref rows, co, c1, "");
                int left = rows;
                DataSet ds = c.getCourseAndWareByCId(1, 10, ref rows, c1, co);
                string limit = (string)c.GetCourseByAllToLimit(1, co, "").Rows[0]["cName"];
                int delW = c.deleteCourse_WareById(cw, co, c1);
                return S(joined, upd, name, courses, ware, set, again, learners.Rows[0]["uNameReal"], delU, left,
                    ds.Tables[0].Rows[0]["cName"], ds.Tables[1].Rows.Count, rows, limit, delW, c.getCourse_WareById(cw, co, "").Rows.Count);
            });
            Assert.Equal("Cat|Sub|Teacher|Final|1|C1b|2|W1b|2|0|Ann|1|1|C1b|1|1|C2|1|0", r);
        }

        [Fact]
        public void CourseClassAddsUpdatesPagesAndDeletes()
        {
            string r = Site.Run(() =>
            {
                int co = Company(), rows = 0;
                Jaltavo_CourseClass b = new Jaltavo_CourseClass();
                int c1 = b.addCourseClass(co, 1, "Cat1", 1, 0, ""), c2 = b.addCourseClass(co, 1, "Cat2", 1, c1, "");
                int upd = b.updateCourseClassById(c1, co, "Cat1b", 1, "front");
                DataRow row = b.getCourseClassById(c1, co, "").Rows[0];
                DataTable page = b.getCourseClassByAll(2, 1, ref rows, co, "");
                int del = b.deleteCourseClassById(c2, co);
                return S(upd, row["ccName"], row["ccIsFront"], page.Rows[0]["ccName"], rows, del, b.getCourseClassById(c2, co, "").Rows.Count);
            });
            Assert.Equal("1|Cat1b|1|Cat2|2|1|0", r);
        }

        [Fact]
        public void CourseSubjectReordersAndFiltersFrontSubjects()
        {
            string r = Site.Run(() =>
            {
                int co = Company();
                Jaltavo_CourseSubject b = new Jaltavo_CourseSubject();
                int s1 = b.addCourseSubject(co, 1, "S1", 0, 0, ""), s2 = b.addCourseSubject(co, 1, "S2", 0, 0, "");
                int set = b.setCourseSubjectOrderByIds(new[] { s1 + "", s2 + "" }, new[] { "2", "1" }, co);
                string first = (string)b.getCourseSubjectByAll(co, "").Rows[0]["csName"];
                b.updateCourseSubjectById(s1, co, "S1b", 1, "");
                DataTable front = b.getCourseSubjectByAll(co, " and csIsFront=1");
                return S(set, first, front.Rows.Count, front.Rows[0]["csName"], b.deleteCourseSubjectById(s1, co));
            });
            Assert.Equal("2|S2|1|S1b|1", r);
        }

        [Fact]
        public void CourseUserShowsALearnersCoursesWaresCommentsAndExam()
        {
            string r = Site.Run(() =>
            {
                int co = Company(), a = User(co, "Ann"), b = User(co, "Bob"), rows = 0;
                int cc = new Jaltavo_CourseClass().addCourseClass(co, 1, "Cat", 0, 0, "");
                int c1 = Course(co, "Private", cc);
                Jaltavo_Course c = new Jaltavo_Course();
                c.addCourse_Ware(co, 1, c1, 1, "W", 1, "", "", 0, 0, 0, "", "", 0, "");
                c.setCourse_UserByCId(c1, 1, co, new[] { a + "" });
                Jaltavo_Course_User u = new Jaltavo_Course_User();
                DataRow mine = u.getCourse_UserByUId(1, 10, ref rows, a, co, "").Rows[0];
                string courses = S(rows, mine["cName"], mine["ccName"]);
                u.getCourse_UserWareByAll(1, 10, ref rows, c1, co, a, "");
                int annWares = rows;
                u.getCourse_UserWareByAll(1, 10, ref rows, c1, co, b, "");
                int bobWares = rows;
                int k1 = u.addCourseComment(c1, co, a, "good", ref rows);
                u.addCourseComment(c1, co, b, "fine", ref rows);
                int comments = rows;
                int del = u.deleteCourseCommentById(k1, c1, co);
                DataSet ds = u.getCourseByIdAndComment(1, 10, ref rows, co, c1);
                int ex = Id("insert into wxt_exam(companyId,eName) values(" + co + ",'Final')");
                return S(courses, annWares, bobWares, comments, del, rows, ds.Tables[0].Rows[0]["cName"], ds.Tables[1].Rows[0]["uNameReal"],
                    u.SetStudyExam(co, a, ex, c1), u.SetStudyExam(co, a, ex, c1));
            });
            Assert.Equal("1|Private|Cat|1|0|2|1|1|Private|Bob|1|0", r);
        }

        [Fact]
        public void ClassesHoldUsersUntilDeleted()
        {
            string r = Site.Run(() =>
            {
                int co = Company(), t = User(co, "Teacher"), a = User(co, "Ann"), b = User(co, "Bob"), rows = 0;
                Jaltavo_Classes k = new Jaltavo_Classes();
                int cls = k.addClass(co, "Class A", 1, t, "");
                int set = k.setUser_Classes(new[] { a + "", b + "" }, cls, co);
                string mine = (string)k.getClassesByUId(a, co).Rows[0]["cName"];
                DataTable users = k.getCassesUserByCId(1, 1, ref rows, co, cls, "");
                int upd = k.updateClassById(cls, co, "Class B", t, "");
                DataRow row = k.getClassById(cls, co, "").Rows[0];
                int del = k.deleteClassById(cls, co);
                return S(set, mine, rows, users.Rows[0]["uNameReal"], upd, row["cName"], row["uNameReal"], del,
                    MySQLHelp.ExecuteScalar("select count(*) from wxt_user where cId<>0 and companyId=" + co), k.getClassesByUId(a, co).Rows.Count);
            });
            Assert.Equal("2|Class A|2|Ann|1|Class B|Teacher|1|0|0", r);
        }

        [Fact]
        public void WareKeepsFoldersFilesAndVideos()
        {
            string r = Site.Run(() =>
            {
                int co = Company(), rows = 0;
                Jaltavo_Ware w = new Jaltavo_Ware();
                int f = w.addWareFolder(co, 1, "F", 1, 0), sub = w.addWareFolder(co, 1, "Sub", 2, f);
                w.updateWareFolderById(f, co, "F2");
                string folders = S(w.getWareFolderByAll(co, f, "").Rows[0]["wfName"], w.getWareFolderByAll(co, "").Rows.Count, w.getWareFolderById(f, co, "").Rows[0]["wfName"]);
                int w1 = w.addWare(co, 1, f, "W1", 1, "/a.doc", "", ""), w2 = w.addWare(co, 1, f, "W2", 2, "/b.flv", "/v/b.mp4", "B video");
                w.getWareByAll(1, 10, ref rows, f, co, "");
                int files = rows;
                w.updateWareById(w1, co, "W1b");
                w.updateWareFolderById(w1, sub, co);
                w.getWareByAll(1, 10, ref rows, f, co, "");
                DataSet v = w.getWareVideosByWId(w2, co);
                return S(folders, files, w.getWareById(w1, co, "").Rows[0]["wName"], rows, v.Tables[0].Rows[0]["wName"], v.Tables[1].Rows[0]["wVideoName"],
                    w.deleteWareById(w2, co), w.getWareVideosByWId(w2, co).Tables[1].Rows.Count, w.deleteWareFolderById(sub, co));
            });
            Assert.Equal("Sub|2|F2|2|W1b|1|W2|B video|1|0|1", r);
        }

        [Fact]
        public void CourseListPagesCountsAllMatchesAndAppliesTheWhereFragment()
        {
            string r = Site.Run(() =>
            {
                int co = Company(), rows = 0;
                foreach (string n in new[] { "Pa1", "Pa2", "Pb" }) Course(co, n);
                Jaltavo_Course c = new Jaltavo_Course();
                DataTable page2 = c.getCourseByAll(2, 2, ref rows, co, "");
                string p2 = S(page2.Rows.Count, page2.Rows[0]["cName"], rows);
                string p0 = (string)c.getCourseByAll(0, 2, ref rows, co, "").Rows[0]["cName"];
                DataTable pa = c.getCourseByAll(1, 1, ref rows, co, " and cName like 'Pa%'");
                return S(p2, p0, pa.Rows.Count, pa.Rows[0]["cName"], rows);
            });
            Assert.Equal("1|Pa1|3|Pb|1|Pa2|2", r);
        }

        [Fact]
        public void DeleteCourseFollowsItsTypeAndEmptyArraysWriteNothing()
        {
            string r = Site.Run(() =>
            {
                int co = Company(), rows = 0;
                int c1 = Course(co, "D1"), c2 = Course(co, "D2"), c3 = Course(co, "D3");
                int cls = new Jaltavo_Classes().addClass(co, "Empty", 1, 1, "");
                Jaltavo_Course c = new Jaltavo_Course();
                string wrongType = S(c.deleteCourseById(c1, co, 2), c.deleteCourseById(new[] { c1 + "", c2 + "" }, co, 1));
                string rightType = S(c.deleteCourseById(new[] { c1 + "", c2 + "" }, co, 2), c.deleteCourseById(c3, co, 1));
                c.getCourseByAll(1, 10, ref rows, co, "");
                string[] none = new string[0];
                return S(wrongType, rightType, rows, c.deleteCourseById(none, co, 2), c.setCourse_UserByCId(c1, 1, co, none),
                    new Jaltavo_Classes().setUser_Classes(none, cls, co), new Jaltavo_CourseClass().setCourseClassOrderByIds(none, none, co),
                    new Jaltavo_CourseSubject().setCourseSubjectOrderByIds(none, none, co));
            });
            Assert.Equal("0|0|2|1|0|0|0|0|0|0", r);
        }

        [Fact]
        public void MeetingWareKeepsTheRoomItOpened()
        {
            int[] r = Site.Run(() =>
            {
                int co = Company(), c1 = Course(co, "Live course");
                Jaltavo_Course c = new Jaltavo_Course();
                int cw = c.addCourse_Ware(co, 1, c1, 6, "Live room", 1, "", "", 0, 0, 0, "", "", 0, "");
                return new[] { cw, (int)c.getCourse_WareById(cw, co, "").Rows[0]["roomId"] };
            });
            Assert.True(r[0] > 0 && r[1] > 0);
            Assert.Equal("Live room", Site.Sql("select name from " + Site.MeetingDb + ".gac_conferenceroom where id=" + r[1]));
        }

        [Fact]
        public void BindClassesFillsTheDropDownListAfterThePrompt()
        {
            string[] r = Site.Run(() =>
            {
                int co = Company();
                Jaltavo_Classes k = new Jaltavo_Classes();
                int c1 = k.addClass(co, "One", 1, 0, ""), c2 = k.addClass(co, "Two", 1, 0, "");
                DropDownList list = new DropDownList();
                k.BindClassesByCompanyIdData(list, co, "");
                string[] items = new string[list.Items.Count];
                for (int i = 0; i < items.Length; i++) items[i] = list.Items[i].Value + ":" + list.Items[i].Text;
                return new[] { string.Join("|", items), "0:请选择班级|" + c1 + ":One|" + c2 + ":Two" };
            });
            Assert.Equal(r[1], r[0]);
        }
    }
}
