using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实现类-需求（讨论培训交流）及评论
    public class Jaltavo_Demand : IJaltavo_Demand
    {
        // 需求连同发布人姓名及评论数（d 需求，u 发布人）
        private const string DemandColumns = "select d.*,u.uNameReal,(select count(*) from wxt_demand_comment c where c.dId=d.dId and c.companyId=d.companyId) as dCommentCount";
        private const string DemandFrom = " from wxt_demand d inner join wxt_user u on u.uId=d.uId";

        /// <summary>
        /// 按类型分页查询需求
        /// </summary>
        public DataTable getDemandByAll(int pageIndex, int pageSize, out int rows, int companyId, int type, string where)
        {
            string strWhere = DemandFrom + " where d.dType=" + type + " and d.companyId=" + companyId + where;
            return MySQLHelp.ExecutePage(pageIndex, pageSize, out rows, DemandColumns, strWhere, " order by d.dId desc");
        }

        /// <summary>
        /// 按类型查询全部需求
        /// </summary>
        public DataTable getDemandByAll(int companyId, int type, string where)
        {
            string strSQL = DemandColumns + DemandFrom + " where d.dType=" + type + " and d.companyId=" + companyId + where + " order by d.dId desc";
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 根据ID查询需求
        /// </summary>
        public DataTable getDemandById(int dId, int companyId, string where)
        {
            string strSQL = DemandColumns + DemandFrom + " where d.dId=" + dId + " and d.companyId=" + companyId + where;
            return MySQLHelp.ExecuteDataTable(strSQL);
        }

        /// <summary>
        /// 根据ID删除需求及其评论
        /// </summary>
        public int deleteDemandById(int dId, int companyId)
        {
            string strSQL = "delete from wxt_demand_comment where dId=" + dId + " and companyId=" + companyId + ";";
            strSQL += "delete from wxt_demand where dId=" + dId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 添加需求，返回新需求ID
        /// </summary>
        public int addDemand(int companyId, int uId, string dTitle, string dContext, int dType)
        {
            string strSQL = "";
            strSQL += "insert into wxt_demand(companyId,uId,dTitle,dContext,dType)";
            strSQL += " values(" + companyId + "," + uId + ",'" + MySQLHelp.Escape(dTitle) + "','" + MySQLHelp.Escape(dContext) + "'," + dType + ");";
            strSQL += " select LAST_INSERT_ID();";
            return Convert.ToInt32(MySQLHelp.ExecuteScalar(strSQL));
        }

        /// <summary>
        /// 根据ID修改需求
        /// </summary>
        public int updateDemand(int dId, int companyId, string dTitle, string dContext)
        {
            string strSQL = "update wxt_demand set dTitle='" + MySQLHelp.Escape(dTitle) + "',dContext='" + MySQLHelp.Escape(dContext) + "' where dId=" + dId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }

        /// <summary>
        /// 需求及其评论：表0 需求，表1 一页评论；rows 为评论总数
        /// </summary>
        public DataSet getDemandByIdAndComment(int pageIndex, int pageSize, out int rows, int companyId, int dId)
        {
            if (pageIndex < 1) pageIndex = 1;
            string strWhere = " from wxt_demand_comment c inner join wxt_user u on u.uId=c.uId where c.dId=" + dId + " and c.companyId=" + companyId;
            rows = Convert.ToInt32(MySQLHelp.ExecuteScalar("select count(*)" + strWhere));
            string strSQL = DemandColumns + DemandFrom + " where d.dId=" + dId + " and d.companyId=" + companyId + ";";
            strSQL += "select c.*,u.uNameReal" + strWhere + " order by c.dcId limit " + (pageIndex - 1) * pageSize + "," + pageSize;
            return MySQLHelp.ExecuteDataSet(strSQL);
        }

        /// <summary>
        /// 添加需求评论，返回新评论ID
        /// </summary>
        public int addDemandComment(int companyId, int dId, int uId, string dcContext)
        {
            int rows;
            return addDemandComment(companyId, dId, uId, dcContext, out rows);
        }

        /// <summary>
        /// 添加需求评论，返回新评论ID，rows 为该需求的评论数
        /// </summary>
        public int addDemandComment(int companyId, int dId, int uId, string dcContext, out int rows)
        {
            string strSQL = "";
            strSQL += "insert into wxt_demand_comment(companyId,dId,uId,dcContext)";
            strSQL += " values(" + companyId + "," + dId + "," + uId + ",'" + MySQLHelp.Escape(dcContext) + "');";
            strSQL += " select LAST_INSERT_ID(),(select count(*) from wxt_demand_comment where dId=" + dId + " and companyId=" + companyId + ");";
            DataRow row = MySQLHelp.ExecuteDataTable(strSQL).Rows[0];
            rows = Convert.ToInt32(row[1]);
            return Convert.ToInt32(row[0]);
        }

        /// <summary>
        /// 根据ID删除需求评论
        /// </summary>
        public int deleteDemandCommentById(int dcId, int companyId)
        {
            string strSQL = "delete from wxt_demand_comment where dcId=" + dcId + " and companyId=" + companyId;
            return MySQLHelp.ExecuteNonQuery(strSQL);
        }
    }
}
