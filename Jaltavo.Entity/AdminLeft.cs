/*
 * Plain data holder whose six private fields are each exposed through a public property that
 * stores and returns the value unchanged, with no validation.
 */
namespace Jaltavo.Entity
{
    /// <summary>
    /// 实体类AdminLeft 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class AdminLeft
    {
        /// <summary>
        /// The int fields start at 0 and the string fields start as null until they are set, so a
        /// new instance looks the same as one given those values.
        /// </summary>
        private int _mId;
        private string _mName;
        private int _aId;
        private int _mType;
        private int _mFather;
        private string _mPath;
        public int MId
        {
            get { return _mId; }
            set { _mId = value; }
        }
        public string MName
        {
            get { return _mName; }
            set { _mName = value; }
        }
        public int AId
        {
            get { return _aId; }
            set { _aId = value; }
        }
        public int MType
        {
            get { return _mType; }
            set { _mType = value; }
        }
        public int MFather
        {
            get { return _mFather; }
            set { _mFather = value; }
        }
        public string MPath
        {
            get { return _mPath; }
            set { _mPath = value; }
        }
    }
}
