using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web;
using Jaltavo.Command;
using Jaltavo.DataUtil;
using Xunit;

namespace Jaltavo.Tests
{
    /// <summary>Tests that switch Config/Global.config run alone, so no other test reads through the cache meanwhile.</summary>
    [CollectionDefinition("Global config", DisableParallelization = true)]
    public class GlobalConfigCollection { }

    [Collection("Global config")]
    public class AppTests
    {
        static int Id(string insert) { return Convert.ToInt32(MySQLHelp.ExecuteScalar(insert + "; select LAST_INSERT_ID();")); }
        static string Names(DataTable t, string column) { return string.Join(",", t.Rows.Cast<DataRow>().Select(r => r[column].ToString())); }

        [Fact]
        public void ApplicationsAreAddedListedPagedAndFoundByTheRoleMenus()
        {
            string[] r = Site.Run(() =>
            {
                var b = new Jaltavo.BLL.Jaltavo_Application();
                int a1 = b.addApplication("appT1", "应用'\\1", "Default", "a1.aspx"), a2 = b.addApplication("appT2", "二", "", ""), a3 = b.addApplication("appT3", "三", "", "");
                int rId = Id("insert into wxt_role(companyId,rName,rType) values(1,'appTRole',2)");
                int m1 = Id("insert into wxt_menu(mName,aId) values('appTm1'," + a1 + ")"), m2 = Id("insert into wxt_menu(mName,aId) values('appTm2'," + a2 + ")");
                int m3 = Id("insert into wxt_menu(mName,aId) values('appTm3'," + a3 + ")"), m4 = Id("insert into wxt_menu(mName,aId,mFather) values('appTm4'," + a3 + "," + m3 + ")");
                MySQLHelp.ExecuteNonQuery("insert into wxt_role_menu(companyId,rId,mId) values(1," + rId + "," + m1 + "),(1," + rId + "," + m3 + "),(1," + rId + "," + m4 + "),(2," + rId + "," + m2 + ")");
                int rows = 0;
                DataTable page2 = b.getApplicationByAll(2, 2, ref rows, " and aName like 'appT%'");
                return new[] { Names(b.getApplicationByAll(" and aName like 'appT%'"), "aName"), b.getApplicationByAll(" and aId=" + a1).Rows[0]["aNameReal"].ToString(),
                    Names(page2, "aName") + "/" + rows, Names(b.getApplicationByAll(0, 2, ref rows, " and aName like 'appT%'"), "aName"), Names(b.getApplicationByRoleMenu(rId, 1), "aName") };
            });
            Assert.Equal(new[] { "appT1,appT2,appT3", "应用'\\1", "appT3/3", "appT1,appT2", "appT1,appT3" }, r);
        }

        [Fact]
        public void MenusOfARoleComeAsTopLevelAndChildrenInTheirOrder()
        {
            string r = Site.Run(() =>
            {
                int aId = Id("insert into wxt_application(aName,aNameReal) values('menuTApp','菜单')"), rId = Id("insert into wxt_role(companyId,rName,rType) values(1,'menuTRole',2)");
                int a = Id("insert into wxt_menu(mName,aId,mOrder) values('menuTA'," + aId + ",2)"), b = Id("insert into wxt_menu(mName,aId,mOrder) values('menuTB'," + aId + ",1)");
                int a1 = Id("insert into wxt_menu(mName,aId,mType,mFather) values('menuTA1'," + aId + ",1," + a + ")");
                MySQLHelp.ExecuteNonQuery("insert into wxt_menu(mName,aId,mType,mFather) values('menuTA2'," + aId + ",1," + a + "),('menuTC'," + aId + ",0,0)");
                MySQLHelp.ExecuteNonQuery("insert into wxt_role_menu(companyId,rId,mId) values(1," + rId + "," + a + "),(1," + rId + "," + b + "),(1," + rId + "," + a1 + ")");
                var c = new Jaltavo.Cache.Jaltavo_Menu();
                DataSet ds = c.getMenuByRole(rId, "");
                return Names(ds.Tables[0], "mName") + "|" + Names(ds.Tables[1], "mName") + "|" + Names(c.getMenuByAll(" and mName like 'menuT%'"), "mName");
            });
            Assert.Equal("menuTB,menuTA|menuTA1|menuTA1,menuTA2,menuTC,menuTB,menuTA", r);
        }

        [Fact]
        public void FriendGroupsAreTheUsersOwn()
        {
            string r = Site.Run(() =>
            {
                int uId = Id("insert into wxt_user(companyId,uName,uPwd,uNameReal,rId) values(1,'friendsT','x','好友',1)");
                MySQLHelp.ExecuteNonQuery("insert into wxt_friends_class(companyId,uId,fcName) values(1," + uId + ",'同事'),(1,1,'别人的'),(2," + uId + ",'别的企业'),(1," + uId + ",'同学')");
                return Names(new Jaltavo.Cache.Jaltavo_Friends().getFriendsClassAllByUId(uId, 1, ""), "fcName");
            });
            Assert.Equal("同事,同学", r);
        }

        [Fact]
        public void NavigationOfTheCompanyComesInItsOrder()
        {
            string r = Site.Run(() =>
            {
                MySQLHelp.ExecuteNonQuery("insert into wxt_navigation(companyId,nName,nUrl,nOrder) values(1,'navT3','c.aspx',3),(1,'navT1','a.aspx',1),(2,'navTX','x.aspx',0),(1,'navT2','b.aspx',2)");
                return Names(new Jaltavo.Cache.Jaltavo_Navigation().GetNavigationByAllAndShow(1, " and nName like 'navT%'"), "nName");
            });
            Assert.Equal("navT1,navT2,navT3", r);
        }

        [Fact]
        public void NewestNewsComeFirst()
        {
            string r = Site.Run(() =>
            {
                MySQLHelp.ExecuteNonQuery("insert into wxt_news(companyId,nTitle,nDateTime) values(1,'newsT1','2020-01-01'),(1,'newsT2','2022-01-01'),(2,'newsTX','2023-01-01'),(1,'newsT3','2021-01-01')");
                return Names(new Jaltavo.Cache.Jaltavo_News().GetNewsByNewLimit(2, 1, " and nTitle like 'newsT%'"), "nTitle");
            });
            Assert.Equal("newsT2,newsT3", r);
        }

        [Fact]
        public void NewestNoticesOfTheCompanyComeFirst()
        {
            string r = Site.Run(() =>
            {
                int c = Id("insert into wxt_company(cName) values('notifyT')");
                MySQLHelp.ExecuteNonQuery("insert into wxt_notify(companyId,nTitle,nDateTime) values(" + c + ",'old','2020-01-01'),(" + c + ",'new','2022-01-01'),(1,'other','2023-01-01'),(" + c + ",'mid','2021-01-01')");
                return Names(new Jaltavo.Cache.Jaltavo_Notify().GetNotifyByNewLimit(2, c), "nTitle");
            });
            Assert.Equal("new,mid", r);
        }

        [Fact]
        public void BackupLoadsIntoAnEmptyDatabaseWithTheSameRows()
        {
            string file = Site.Run(() =>
            {
                MySQLHelp.ExecuteNonQuery("insert into wxt_classes(companyId,cName,cComment) values(1,concat('bakT O''R\\\\a\n课',_utf8mb4 x'F09F9880'),null)");
                string path = Path.Combine(Path.GetTempPath(), "jaltavo-backup-" + Guid.NewGuid().ToString("N") + ".sql");
                var b = new Jaltavo.BLL.Jaltavo_Application();
                return b.DataBackup(path) && !b.DataBackup("/nonexistent/dir/backup.sql") ? path : null;
            });
            Assert.NotNull(file);
            string db = Site.TestDb + "_restore", users = "select group_concat(concat_ws('|',uId,uName,uPwd,ifnull(uLoginTime,'NULL'),uRegisterTime) order by uId) from ";
            Site.Sql("create database " + db);
            try
            {
                Process p = Process.Start(new ProcessStartInfo("sh", "-c \"mariadb --no-defaults -h127.0.0.1 -P3307 -ujaltavo -pjaltavo " + db + " < " + file + "\"") { UseShellExecute = false, RedirectStandardError = true });
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, error);
                Assert.Equal(Site.Sql("select count(*) from information_schema.tables where table_schema=database()"), Site.Sql("select count(*) from information_schema.tables where table_schema='" + db + "'"));
                Assert.Equal(Site.Sql(users + "wxt_user"), Site.Sql(users + db + ".wxt_user"));
                Assert.Equal(1L, Site.Sql("select count(*) from wxt_classes t join " + db + ".wxt_classes r on r.cId=t.cId and binary r.cName=binary t.cName and r.cComment is null where t.cName like 'bakT%'"));
            }
            finally
            {
                Site.Sql("drop database " + db);
                File.Delete(file);
            }
        }

        [Fact]
        public void CachedReadHoldsUntilTheDataCachesAreDropped()
        {
            string[] r = Site.Run(() =>
            {
                MySQLHelp.ExecuteNonQuery("insert into wxt_application(aName,aNameReal) values('cacheT','before')");
                string config = HttpContext.Current.Server.MapPath("~/Config/Global.config"), where = " and aName='cacheT'";
                ConfigHelp.UpdateConfig(config, "CacheEnabled", "true");
                new Jaltavo.BLL.Jaltavo_Cache().UpdateCacheByGlobal();
                string first, held, fresh;
                try
                {
                    first = new Jaltavo.BLL.Jaltavo_Application().getApplicationByAll(where).Rows[0]["aNameReal"].ToString();
                    MySQLHelp.ExecuteNonQuery("update wxt_application set aNameReal='after' where aName='cacheT'");
                    held = new Jaltavo.BLL.Jaltavo_Application().getApplicationByAll(where).Rows[0]["aNameReal"].ToString();
                    new Jaltavo.BLL.Jaltavo_Cache().UpdateCacheDataByAppAll();
                    fresh = new Jaltavo.BLL.Jaltavo_Application().getApplicationByAll(where).Rows[0]["aNameReal"].ToString();
                }
                finally
                {
                    ConfigHelp.UpdateConfig(config, "CacheEnabled", "false");
                    new Jaltavo.BLL.Jaltavo_Cache().UpdateCacheByGlobal();
                }
                MySQLHelp.ExecuteNonQuery("update wxt_application set aNameReal='direct' where aName='cacheT'");
                return new[] { first, held, fresh, new Jaltavo.BLL.Jaltavo_Application().getApplicationByAll(where).Rows[0]["aNameReal"].ToString() };
            });
            Assert.Equal(new[] { "before", "before", "after", "direct" }, r);
        }

        [Fact]
        public void HomeDataCountsTheCompanysAndTheUsersRows()
        {
            string r = Site.Run(() =>
            {
                int co = Id("insert into wxt_company(companyId,cName) values(7001,'homeT')");
                int u = Id("insert into wxt_user(companyId,uName,uPwd,uNameReal,rId) values(" + co + ",'homeTu','','学员',1)");
                int t = Id("insert into wxt_user(companyId,uName,uPwd,uNameReal,rId) values(" + co + ",'homeTt','','老师',2)");
                int c = Id("insert into wxt_course(companyId,cName) values(" + co + ",'homeTc')"), e = Id("insert into wxt_exam(companyId,eName,eTeacherId) values(" + co + ",'homeTe'," + t + ")");
                MySQLHelp.ExecuteNonQuery("insert into wxt_course(companyId,cName) values(" + co + ",'homeTc2');insert into wxt_course_user(companyId,cId,uId) values(" + co + "," + c + "," + u + ");"
                    + "insert into wxt_exam_user(companyId,eId,uId) values(" + co + "," + e + "," + u + ");insert into wxt_exam_study(companyId,eId,pId,uId,esIsMark) values(" + co + "," + e + ",0," + u + ",0);"
                    + "insert into wxt_notify(companyId,nTitle) values(" + co + ",'旧'),(" + co + ",'新');insert into wxt_news(companyId,nTitle) values(" + co + ",'homeTn');"
                    + "insert into wxt_message(companyId,mTitle) values(" + co + ",'m');insert into wxt_message_receive(companyId,mId,uId_Receive) values(" + co + ",LAST_INSERT_ID()," + u + ")");
                var b = new Jaltavo.BLL.Jaltavo_AppHome();
                DataSet bi = b.getBaseInfoHomeData(co, u), ed = b.getEducationHomeData(co, u), ex = b.getExamHomeData(co, u), mark = b.getExamHomeData(co, t);
                return string.Join(",", bi.Tables[0].Rows[0].ItemArray) + "|" + bi.Tables[1].Rows[0]["nTitle"] + "|" + string.Join(",", ed.Tables[0].Rows[0].ItemArray) + "|" + Names(ed.Tables[1], "cName")
                    + "|" + string.Join(",", ex.Tables[0].Rows[0].ItemArray) + "|" + Names(ex.Tables[1], "eName") + "|" + mark.Tables[0].Rows[0]["markCount"] + "|" + Names(b.getNewsHomeData(co), "nTitle");
            });
            Assert.Equal("2,0,2,1|新|2,1|homeTc|1,1,0|homeTe|1|homeTn", r);
        }
    }
}
