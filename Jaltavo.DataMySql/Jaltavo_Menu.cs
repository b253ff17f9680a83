using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-菜单
    public class Jaltavo_Menu : IJaltavo_Menu
    {
        public int addMenu(string mName, int aId, int mType, int mFather, string mPath)
        {
            throw new NotSupportedException();
        }

        public int updateMenuById(string mName, string mPath, int mId)
        {
            throw new NotSupportedException();
        }

        public int deleteMenuById(int mId, string where)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 按条件查询菜单
        /// </summary>
        public DataTable getMenuByAll(string where)
        {
            string strSQL = "";
            strSQL += "select * from wxt_menu where 1=1" + where;
            strSQL += " order by mOrder,mId";
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 角色可打开的菜单：表0为顶级菜单（mFather=0），表1为其子菜单
        /// </summary>
        public DataSet getMenuByRole(int rId, string where)
        {
            string strRole = " and mId in (select mId from wxt_role_menu where rId=" + rId + ")" + where;
            string strSQL = "";
            strSQL += "select * from wxt_menu where mFather=0" + strRole + " order by mOrder,mId;";
            strSQL += " select * from wxt_menu where mFather<>0" + strRole + " order by mFather,mOrder,mId;";
            return MySQLHelp.ExecuteDataSet(strSQL);
        }

        public int setMenuOrderByIds(string[] mIds, string[] orders)
        {
            throw new NotSupportedException();
        }
    }
}
