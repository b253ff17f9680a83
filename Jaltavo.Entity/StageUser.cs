/*
 * Data holder for fourteen string properties, each backed by a private field and returned exactly
 * as stored. No conversion, validation or default is applied, so every property is null until it
 * is set.
 */
namespace Jaltavo.Entity
{
    /// <summary>
    /// 实体类StageUser 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class StageUser
    {
        #region Model
        private string _UNameReal;
        private string _UImg;
        private string _USex;
        private string _URole;
        private string _UMode;
        /// <summary>
        /// Both times are plain strings, so their format is whatever the setter supplied, and
        /// sorting them compares text rather than time: "9:00" sorts after "10:00" because '9' is
        /// greater than '1'.
        /// </summary>
        private string _URegiserTime;
        private string _ULoginTime;
        /// <summary>
        /// Age is also text, so comparing ages as strings puts "9" after "10"; parse the value
        /// before any numeric check.
        /// </summary>
        private string _UAge;
        private string _UEduction;
        private string _UPolitics;
        private string _USchools;
        private string _UPhone;
        private string _UAddress;
        private string _UComment;

        public string UMode
        {
            get { return _UMode; }
            set { _UMode = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string UComment
        {
            get { return _UComment; }
            set { _UComment = value; }
        }
        /// <summary>
        /// 政治面貌
        /// </summary>
        public string UPolitics
        {
            get { return _UPolitics; }
            set { _UPolitics = value; }
        }
        /// <summary>
        /// 学校
        /// </summary>
        public string USchools
        {
            get { return _USchools; }
            set { _USchools = value; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        public string UPhone
        {
            get { return _UPhone; }
            set { _UPhone = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string UAddress
        {
            get { return _UAddress; }
            set { _UAddress = value; }
        }
        public string UImg
        {
            get { return _UImg; }
            set { _UImg = value; }
        }
        public string UNameReal
        {
            get { return _UNameReal; }
            set { _UNameReal = value; }
        }
        /// <summary>
        /// 1-男，2-女
        /// </summary>
        public string USex
        {
            // The sex values follow the 1/2 codes noted above but are strings, so checks must
            // compare with "1" or "2" rather than the integers. Any other string is stored without
            // error.
            get { return _USex; }
            set { _USex = value; }
        }
        public string URole
        {
            get { return _URole; }
            set { _URole = value; }
        }
        /// <summary>
        /// 注册时间
        /// </summary>
        public string URegiserTime
        {
            get { return _URegiserTime; }
            set { _URegiserTime = value; }
        }
        public string ULoginTime
        {
            get { return _ULoginTime; }
            set { _ULoginTime = value; }
        }
        /// <summary>
        /// 学历
        /// </summary>
        public string UEduction
        {
            get { return _UEduction; }
            set { _UEduction = value; }
        }
        public string UAge
        {
            get { return _UAge; }
            set { _UAge = value; }
        }
        #endregion Model
    }
}
