using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-资料文件夹及资料
    public class Jaltavo_Ware : IJaltavo_Ware
    {
        /// <summary>
        /// 添加文件夹
        /// </summary>
        public int addWareFolder(int companyId, int uId, String wfName, int wfLevel, int wfFatherId)
        {
            string strSQL = "";
            strSQL += "insert into wxt_warefolder(companyId,uId,wfName,wfLevel,wfFatherId)";
            strSQL += " values(" + companyId + "," + uId + ",'" + MySQLHelp.Escape(wfName) + "'," + wfLevel + "," + wfFatherId + ");";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 修改文件夹名称
        /// </summary>
        public int updateWareFolderById(int wfId, int companyId, String wfName)
        {
            return MySQLHelp.ExecuteNonQuery("update wxt_warefolder set wfName='" + MySQLHelp.Escape(wfName) + "' where wfId=" + wfId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        public int deleteWareFolderById(int wfId, int companyId)
        {
            return MySQLHelp.ExecuteNonQuery("delete from wxt_warefolder where wfId=" + wfId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 根据ID查询文件夹
        /// </summary>
        public DataTable getWareFolderById(int wfId, int companyId, String where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_warefolder where wfId=" + wfId + " and companyId=" + companyId + where);
        }

        /// <summary>
        /// 查询父级文件夹下的文件夹
        /// </summary>
        public DataTable getWareFolderByAll(int companyId, int wfFatherId, String where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_warefolder where companyId=" + companyId + " and wfFatherId=" + wfFatherId + where + " order by wfId");
        }

        /// <summary>
        /// 查询全部文件夹
        /// </summary>
        public DataTable getWareFolderByAll(int companyId, String where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_warefolder where companyId=" + companyId + where + " order by wfId");
        }

        /// <summary>
        /// 添加资料，有视频时记入资料的视频，返回资料ID
        /// </summary>
        public int addWare(int companyId, int uId, int wfId, string wName, int wType, string wPath, string wVideoPath, string wVideoName)
        {
            string strSQL = "";
            strSQL += "insert into wxt_ware(companyId,uId,wfId,wName,wType,wPath)";
            strSQL += " values(" + companyId + "," + uId + "," + wfId + ",'" + MySQLHelp.Escape(wName) + "'," + wType + ",'" + MySQLHelp.Escape(wPath) + "');";
            strSQL += " select LAST_INSERT_ID();";
            int wId = Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
            if (!string.IsNullOrEmpty(wVideoPath))
            {
                strSQL = "";
                strSQL += "insert into wxt_ware_videos(companyId,wId,wVideoName,wVideoPath)";
                strSQL += " values(" + companyId + "," + wId + ",'" + MySQLHelp.Escape(wVideoName) + "','" + MySQLHelp.Escape(wVideoPath) + "')";
                MySQLHelp.ExecuteNonQuery(strSQL);
            }
            return wId;
        }

        /// <summary>
        /// 根据ID删除资料及其视频
        /// </summary>
        public int deleteWareById(int wId, int companyId)
        {
            MySQLHelp.ExecuteNonQuery("delete from wxt_ware_videos where wId=" + wId + " and companyId=" + companyId);
            return MySQLHelp.ExecuteNonQuery("delete from wxt_ware where wId=" + wId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 修改资料名称
        /// </summary>
        public int updateWareById(int wId, int companyId, String wName)
        {
            return MySQLHelp.ExecuteNonQuery("update wxt_ware set wName='" + MySQLHelp.Escape(wName) + "' where wId=" + wId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 修改资料所在文件夹
        /// </summary>
        public int updateWareFolderById(int wId, int wfId, int companyId)
        {
            return MySQLHelp.ExecuteNonQuery("update wxt_ware set wfId=" + wfId + " where wId=" + wId + " and companyId=" + companyId);
        }

        /// <summary>
        /// 按条件分页查询文件夹下的资料（rows：符合条件的总行数）
        /// </summary>
        public DataTable getWareByAll(int pageIndex, int pageSize, ref int rows, int wfId, int companyId, String where)
        {
            string strWhere = " from wxt_ware where wfId=" + wfId + " and companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, "select *", strWhere, " order by wId");
        }

        /// <summary>
        /// 根据ID查询资料
        /// </summary>
        public DataTable getWareById(int wId, int companyId, String where)
        {
            return MySQLHelp.ExecuteDataTable("select * from wxt_ware where wId=" + wId + " and companyId=" + companyId + where);
        }

        /// <summary>
        /// 资料（表0）及其视频（表1）
        /// </summary>
        public DataSet getWareVideosByWId(int wId, int companyId)
        {
            string strSQL = "";
            strSQL += "select * from wxt_ware where wId=" + wId + " and companyId=" + companyId + ";";
            strSQL += " select * from wxt_ware_videos where wId=" + wId + " and companyId=" + companyId + " order by wvId";
            return MySQLHelp.ExecuteDataSet(strSQL);
        }
    }
}
