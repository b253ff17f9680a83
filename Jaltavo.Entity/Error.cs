/*
 * Keeps the details of an error in static fields, so only the latest value of each field is kept
 * and it is visible across the whole process.
 */
namespace Jaltavo.Entity
{
    public class Error
    {
        /// <summary>
        /// All four fields stay null until set, and each setter overwrites its own field on its
        /// own. If only some are assigned, the fields can end up mixing details from different
        /// errors.
        /// </summary>
        private static string _StackTrace;
        private static string _MessageError;
        private static string _SourceError;
        private static string _TagetSiteError;
        //公共属性
        public static string StackTrace
        {
            get { return Error._StackTrace; }
            set { Error._StackTrace = value; }
        }
        //公共属性
        public static string MessageError
        {
            get { return Error._MessageError; }
            set { Error._MessageError = value; }
        }
        //公共属性
        public static string SourceError
        {
            get { return Error._SourceError; }
            set { Error._SourceError = value; }
        }
        //公共属性
        public static string TagetSiteError
        {
            get { return Error._TagetSiteError; }
            set { Error._TagetSiteError = value; }
        }
    }
}
