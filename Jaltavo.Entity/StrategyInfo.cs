namespace Jaltavo.Entity
{
    /// <summary>
    /// 实体类StrategyInfo 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class StrategyInfo
    {
        #region Model
        /// <summary>
        /// Unset int properties read as 0, so a zero id cannot be told apart from an unassigned
        /// one. Nothing bounds SiFraction by SiScore, and a ratio such as 3.5 of 5 = 0.7 needs
        /// SiScore above 0.
        /// </summary>
        public int SiId { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public int UId { get; set; }
        /// <summary>
        /// 课程id
        /// </summary>
        public int SId { get; set; }
        /// <summary>
        /// 题目id
        /// </summary>
        public int QtId { get; set; }
        /// <summary>
        /// 题名称
        /// </summary>
        public string QtName { get; set; }
        /// <summary>
        /// 一级知识点Id
        /// </summary>
        public int QLevel1 { get; set; }
        /// <summary>
        /// 二级知识点Id
        /// </summary>
        public int QLevel2 { get; set; }
        /// <summary>
        /// 三级知识点Id
        /// </summary>
        public int QLevel3 { get; set; }

        /// <summary>
        /// 当前得分
        /// </summary>
        public decimal SiFraction { get; set; }
        /// <summary>
        /// 分值
        /// </summary>
        public decimal SiScore { get; set; }
        #endregion Model
    }
}
