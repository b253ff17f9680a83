/*
 * Creates data-access objects for each entity interface by reflection, choosing the implementation
 * assembly from a configured name read once at type initialization. Each Create_ method except
 * Create_Jaltavo_Meeting builds a full type name from that configured name plus a Base64-encoded
 * suffix decoded by NativeLoader, then calls CreateObject. CreateObject looks the name up in
 * DataCache before loading the assembly and creating the type. It stores the new instance in the
 * cache under its type name, so later calls for the same interface return that same object while
 * the entry stays cached. Callers receive the object cast to the matching interface from
 * Jaltavo.IDAL.
 */
using System;
using System.Reflection;
using NativeLoader;

namespace Jaltavo.DataFactory
{
    /// <summary>
    /// 使用了抽象工厂设计模式 
    /// </summary>
    public class DataAccess
    {
        /// <summary>
        /// Configured value used both as the name of the assembly to load and as the prefix of each
        /// full type name; assigned only in the static constructor.
        /// </summary>
        private static readonly string p_nameSpace;
        /// <summary>
        /// Private so the class cannot be instantiated; all access goes through its static members.
        /// </summary>
        private DataAccess()
        {

        }
        /// <summary>
        /// Runs once, before the first use of any static member, so every factory call sees the
        /// same configured value; if reading the config throws, type initialization fails and every
        /// later use of DataAccess throws as well.
        /// </summary>
        static DataAccess()
        {
            p_nameSpace = Jaltavo.Config.DbConnType.getConnType();
        }

        /// <summary>
        /// 使用反射加缓存 来动态创建数据层对象
        /// </summary>
        private static object CreateObject(string Path, string ClassName)
        {
            // An empty configured value makes every factory that passes p_nameSpace stop here,
            // before the cache is consulted.
            if (string.IsNullOrEmpty(Path))
            {
                // The exception message is a Base64-encoded string decoded at throw time.
                throw new Exception(NativeLoader.NativeLoader.DecodeBase64Unicode("GZXvixr/oWwJZ02Rbn9wZW5jk16Ednt8i1c="));
            }
            // The cache is keyed by the full type name alone, not by assembly, so a hit returns
            // the stored object without loading anything.
            object objType = DataCache.GetCache(ClassName);
            if(objType==null)
            {
                try
                {
                    // Assembly.Load takes an assembly name, not a file path, so Path must name an
                    // assembly the application can resolve.
                    Assembly an = Assembly.Load(Path);
                    // CreateInstance looks the type up by its full name and calls its public
                    // parameterless constructor.
                    objType = an.CreateInstance(ClassName);
                    // Storing the instance means every later caller with the same ClassName gets
                    // this one object for as long as the entry stays in HttpRuntime.Cache.
                    DataCache.SetCache(ClassName,objType);
                }
                catch(Exception ex)
                {
                    // Any load, lookup or caching failure reaches the caller as a plain Exception
                    // carrying only the original message text.
                    throw new Exception(ex.Message);
                }
            }
            // Returned as object; each factory casts it to its own interface.
            return objType;
        }

        /// <summary>
        /// 创建用户账户实例
        /// </summary>
        /// <returns>Jaltavo_User 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_User Create_Jaltavo_User()
        {
            // Example: if the configured value were "My.Dal", the type looked up is "My.Dal"
            // followed by the decoded suffix, inside the assembly named "My.Dal"; the implementing
            // type's full name must therefore start with the assembly's name.
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFUAcwBlAHIA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            // The cast throws InvalidCastException if the cached or created object does not
            // implement IJaltavo_User, for example when other code stored a different object under
            // the same cache key.
            return (Jaltavo.IDAL.IJaltavo_User)objType;
        }

        /// <summary>
        /// 创建应用实例
        /// </summary>
        /// <returns>Jaltavo_Application 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Application Create_Jaltavo_Application()
        {              
            // The first call in a process pays for the assembly load and the instantiation; later
            // calls are a single cache read.
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEEAcABwAGwAaQBjAGEAdABpAG8AbgA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            // Because the instance is shared through the cache, any state held in its fields is
            // seen by every caller of this factory.
            return (Jaltavo.IDAL.IJaltavo_Application)objType ;
        }

        /// <summary>
        /// 创建菜单实例
        /// </summary>
        /// <returns>Jaltavo_Menu 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Menu Create_Jaltavo_Menu()
        {
            // Each factory uses a distinct suffix, so each interface gets its own cache entry and
            // its own instance.
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAE0AZQBuAHUA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Menu)objType;
        }

        /// <summary>
        /// 创建用户所拥有的角色实例
        /// </summary>
        /// <returns>Jaltavo_UserRole 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_UserRole Create_Jaltavo_UserRole()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFUAcwBlAHIAUgBvAGwAZQA=");
            // Nothing ties this instance to the one returned by Create_Jaltavo_User; the two are
            // created and cached independently.
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_UserRole)objType;
        }

        /// <summary>
        /// 创建班级实例
        /// </summary>
        /// <returns>Jaltavo_Classes 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Classes Create_Jaltavo_Classes()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEMAbABhAHMAcwBlAHMA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Classes)objType;
        }

        /// <summary>
        /// 创建投票实例
        /// </summary>
        /// <returns>Jaltavo_Vote 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Vote Create_Jaltavo_Vote()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFYAbwB0AGUA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Vote)objType;
        }

        /// <summary>
        /// 创建朋友实例
        /// </summary>
        /// <returns>Jaltavo_Friends 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Friends Create_Jaltavo_Friends()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEYAcgBpAGUAbgBkAHMA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Friends)objType;
        }

        /// <summary>
        /// 创建短消息实例
        /// </summary>
        /// <returns>Jaltavo_Message 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Message Create_Jaltavo_Message()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAE0AZQBzAHMAYQBnAGUA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Message)objType;
        }

        /// <summary>
        /// 创建论坛公告实例
        /// </summary>
        /// <returns>Jaltavo_Notify 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Notify Create_Jaltavo_Notify()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAE4AbwB0AGkAZgB5AA==");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Notify)objType;
        }

        /// <summary>
        /// 创建需求提交实例
        /// </summary>
        /// <returns>Jaltavo_Demand 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Demand Create_Jaltavo_Demand()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEQAZQBtAGEAbgBkAA==");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Demand)objType;
        }

        /// <summary>
        /// 创建计划交流实例
        /// </summary>
        /// <returns>Jaltavo_Plan 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Plan Create_Jaltavo_Plan()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFAAbABhAG4A");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Plan)objType;
        }

        /// <summary>
        /// 创建班级课程实例
        /// </summary>
        /// <returns>Jaltavo_CourseClass 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_CourseClass Create_Jaltavo_CourseClass()
        {
            // Course, CourseClass, CourseSubject and Course_User differ only in suffix, so they
            // resolve to separate types and separate cache entries.
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEMAbwB1AHIAcwBlAEMAbABhAHMAcwA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_CourseClass)objType;
        }

        /// <summary>
        /// 创建课程主题实例
        /// </summary>
        /// <returns>Jaltavo_CourseSubject 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_CourseSubject Create_Jaltavo_CourseSubject()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEMAbwB1AHIAcwBlAFMAdQBiAGoAZQBjAHQA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_CourseSubject)objType;
        }

        /// <summary>
        /// 创建课程实例
        /// </summary>
        /// <returns>Jaltavo_Course 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Course Create_Jaltavo_Course()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEMAbwB1AHIAcwBlAA==");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Course)objType;
        }

        /// <summary>
        /// 创建课程多媒体实例
        /// </summary>
        /// <returns>Jaltavo_Meeting 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Meeting Create_Jaltavo_Meeting()
        {
            // Unlike the other factories, the full type name here is a fixed decoded string and
            // does not depend on p_nameSpace, so the configured value has no effect on which
            // implementation is returned.
            string ClassNamespace = NativeLoader.NativeLoader.DecodeBase64Unicode("VwB4AHQALgBEAGEAdABhAE0AeQBTAHEAbAAuAFcAeAB0AF8ATQBlAGUAdABpAG4AZwA=");
            // The assembly name is fixed as well, so this factory needs that assembly to be
            // loadable whatever the configured value is, and an empty configured value does not
            // stop it.
            object objType = CreateObject(NativeLoader.NativeLoader.DecodeBase64Unicode("VwB4AHQALgBEAGEAdABhAE0AeQBTAHEAbAA="), ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Meeting)objType;
        }

        /// <summary>
        /// 创建课程附件实例
        /// </summary>
        /// <returns>Jaltavo_Ware 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Ware Create_Jaltavo_Ware()
        {
            // Back to the configured pattern: assembly name and type-name prefix both come from
            // p_nameSpace.
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFcAYQByAGUA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Ware)objType;
        }

        /// <summary>
        /// 创建用户课程实例
        /// </summary>
        /// <returns>Jaltavo_Course_User 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Course_User Create_Jaltavo_Course_User()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEMAbwB1AHIAcwBlAF8AVQBzAGUAcgA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Course_User)objType;
        }
        /// <summary>
        /// 创建回答实例
        /// </summary>
        /// <returns>Jaltavo_Answers 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Answers Create_Jaltavo_Answers()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEEAbgBzAHcAZQByAHMA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Answers)objType;
        }

        /// <summary>
        /// 创建试卷题目实例
        /// </summary>
        /// <returns>Jaltavo_Keep 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Keep Create_Jaltavo_Keep()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEsAZQBlAHAA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Keep)objType;
        }

        /// <summary>
        /// 创建资源实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Resource Create_Jaltavo_Resource()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFIAZQBzAG8AdQByAGMAZQA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Resource)objType;
        }

        /// <summary>
        /// 创建问卷实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Questions Create_Jaltavo_Questions()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFEAdQBlAHMAdABpAG8AbgBzAA==");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Questions)objType;
        }

        /// <summary>
        /// 创建试卷实例
        /// </summary>
        /// <returns>Jaltavo_Paper 对象</returns>
        public static Jaltavo.IDAL.IJaltavo_Paper Create_Jaltavo_Paper()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFAAYQBwAGUAcgA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Paper)objType;
        }

        /// <summary>
        /// 创建考试主题实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_ExamSubject Create_Jaltavo_ExamSubject()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEUAeABhAG0AUwB1AGIAagBlAGMAdAA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_ExamSubject)objType;
        }

        /// <summary>
        /// 创建班级考试实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_ExamClass Create_Jaltavo_ExamClass()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEUAeABhAG0AQwBsAGEAcwBzAA==");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_ExamClass)objType;
        }

        /// <summary>
        /// 创建考试实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Exam Create_Jaltavo_Exam()
        {
            // Exam, ExamSubject, ExamClass, Exam_User and Exam_Study each have their own suffix
            // and cache entry, so creating one never returns another's instance.
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEUAeABhAG0A");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Exam)objType;
        }

        /// <summary>
        /// 创建学生考试成绩实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Exam_User Create_Jaltavo_Exam_User()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEUAeABhAG0AXwBVAHMAZQByAA==");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Exam_User)objType;
        }

        /// <summary>
        /// 创建学生考卷题目实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Exam_Study Create_Jaltavo_Exam_Study()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEUAeABhAG0AXwBTAHQAdQBkAHkA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Exam_Study)objType;
        }

        /// <summary>
        /// 创建资料实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Material Create_Jaltavo_Material()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAE0AYQB0AGUAcgBpAGEAbAA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Material)objType;
        }

        /// <summary>
        /// 创建学习记录实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_StudyRecord Create_Jaltavo_StudyRecord()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFMAdAB1AGQAeQBSAGUAYwBvAHIAZAA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_StudyRecord)objType;
        }

        /// <summary>
        /// 创建学习笔记实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_StudyNote Create_Jaltavo_StudyNote()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFMAdAB1AGQAeQBOAG8AdABlAA==");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_StudyNote)objType;
        }

        /// <summary>
        /// 创建论坛统计实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Report Create_Jaltavo_Report()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFIAZQBwAG8AcgB0AA==");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Report)objType;
        }

        /// <summary>
        /// 创建论坛交易实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Trade Create_Jaltavo_Trade()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFQAcgBhAGQAZQA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Trade)objType;
        }

        /// <summary>
        /// 创建应用门户实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_AppHome Create_Jaltavo_AppHome()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAEEAcABwAEgAbwBtAGUA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_AppHome)objType;
        }

        /// <summary>
        /// 创建风格实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Style Create_Jaltavo_Style()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFMAdAB5AGwAZQA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Style)objType;
        }

        /// <summary>
        /// 创建新闻实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_News Create_Jaltavo_News()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAE4AZQB3AHMA");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_News)objType;
        }

        /// <summary>
        /// 创建导航实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Navigation Create_Jaltavo_Navigation()
        {
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAE4AYQB2AGkAZwBhAHQAaQBvAG4A");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Navigation)objType;
        }

        /// <summary>
        /// 创建策略实例
        /// </summary>
        public static Jaltavo.IDAL.IJaltavo_Strategy Create_Jaltavo_Strategy()
        {
            // As in every factory, a failure surfaces either from CreateObject as a plain
            // Exception or from this cast as InvalidCastException.
            string ClassNamespace = p_nameSpace + NativeLoader.NativeLoader.DecodeBase64Unicode("LgBXAHgAdABfAFMAdAByAGEAdABlAGcAeQA=");
            object objType = CreateObject(p_nameSpace, ClassNamespace);
            return (Jaltavo.IDAL.IJaltavo_Strategy)objType;
        }

    }
}
