/*
 * Data holder with five string properties, each backed by a private field and passed through
 * unchanged.
 */
namespace Jaltavo.Entity
{
    /// <summary>
    /// 实体类StagePay 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class StagePay
    {
        private string _PName;
        /// <summary>
        /// The cost is held as text, not as a number, so it must be parsed before any arithmetic or
        /// numeric comparison, and a null or unparsable value is not caught here.
        /// </summary>
        private string _PCost;
        private string _PType;
        /// <summary>
        /// The id is also a string, so comparing ids uses string equality, and "7" and "07" count
        /// as different.
        /// </summary>
        private string _PId;
        private string _PCode;
        //公共属性
        public string PCode
        {
            get { return _PCode; }
            set { _PCode = value; }
        }
        //公共属性
        /// <summary>
        /// 课程名称
        /// </summary>
        public string PName
        {
            get { return _PName; }
            set { _PName = value; }
        }
        //公共属性
        /// <summary>
        /// 费用
        /// </summary>
        public string PCost
        {
            get { return _PCost; }
            set { _PCost = value; }
        }
        //公共属性
        /// <summary>
        /// 类型
        /// </summary>
        public string PType
        {
            get { return _PType; }
            set { _PType = value; }
        }
        //公共属性
        public string PId
        {
            get { return _PId; }
            set { _PId = value; }
        }
    }
}
