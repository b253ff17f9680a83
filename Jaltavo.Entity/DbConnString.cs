/*
 * Holds six connection settings in static fields, so every caller in the process reads and writes
 * one shared copy instead of a value per instance. The properties store and return the strings
 * exactly as given.
 */
namespace Jaltavo.Entity
{
    public class DbConnString
    {
        /// <summary>
        /// Each field is null until it is assigned, and a later assignment replaces the earlier
        /// value for every reader.
        /// </summary>
        private static string _DbType;
        private static string _DbConnPath;
        private static string _DbDataBase;
        private static string _DbConnUser;
        private static string _DbConnPwd;
        private static string _DbConnPort;
        
        /// <summary>
        /// Instances of this class carry no state, so all access goes through these static members.
        /// </summary>
        public static string DbType
        {
            get { return _DbType; }
            set { _DbType = value; }
        }
        public static string DbConnPath
        {
            get { return _DbConnPath; }
            set { _DbConnPath = value; }
        }
        public static string DbDataBase
        {
            get { return _DbDataBase; }
            set { _DbDataBase = value; }
        }
        public static string DbConnUser
        {
            get { return _DbConnUser; }
            set { _DbConnUser = value; }
        }
        public static string DbConnPwd
        {
            get { return _DbConnPwd; }
            set { _DbConnPwd = value; }
        }
        public static string DbConnPort
        {
            get { return _DbConnPort; }
            set { _DbConnPort = value; }
        }
    }
}
