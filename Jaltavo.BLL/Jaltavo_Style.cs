using System.Data;

using Jaltavo.IDAL;

using Jaltavo.DataFactory;

namespace Jaltavo.BLL
{
    /// <summary>
    /// 风格管理[Jaltavo_Style]
    /// </summary>
    public class Jaltavo_Style
    {
        private readonly IJaltavo_Style dal = DataAccess.Create_Jaltavo_Style();

        public Jaltavo_Style()
        {
        }

        /// <summary>
        /// 添加风格
        /// </summary>
        public int addStyle(string sName, string sStyle, int sIUse)
        {
            return dal.addStyle(sName, sStyle, sIUse);
        }

        /// <summary>
        /// 根据ID修改风格
        /// </summary>
        public int updateStyleById(int sId, string sName, string sStyle, int sIUse)
        {
            return dal.updateStyleById(sId, sName, sStyle, sIUse);
        }

        /// <summary>
        /// 根据ID删除风格
        /// </summary>
        public int deleteStyleById(int sId)
        {
            return dal.deleteStyleById(sId);
        }

        /// <summary>
        /// 根据ID查询风格
        /// </summary>
        public DataTable getStyleById(int sId)
        {
            return dal.getStyleById(sId);
        }

        /// <summary>
        /// 按条件查询风格
        /// </summary>
        public DataTable getStyleByAll(string where)
        {
            return dal.getStyleByAll(where);
        }
    }
}
