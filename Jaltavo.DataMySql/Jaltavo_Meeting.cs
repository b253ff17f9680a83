/*
 * Creates a conference room row in MySQL and returns its generated id, converting the name's
 * character encoding before it is written into the SQL text.
 */
using System;
using System.Data;
using Jaltavo.IDAL;
using Jaltavo.DataUtil;

namespace Jaltavo.DataMySql
{
    //持久层接口实类-会议
    public class Jaltavo_Meeting : IJaltavo_Meeting
    {
        private string strSQL = "";
        public string DecodingForMySql(string src)
        {
            if (src != "")
            {
                // Reads the string's latin1 bytes back as GB2312 text, and returns an empty string
                // for empty input.
                byte[] bytes = System.Text.Encoding.GetEncoding("latin1").GetBytes(src);
                return System.Text.Encoding.GetEncoding("GB2312").GetString(bytes);
            }
            else { return ""; }
        }
        public string EncodingForMySql(string src)
        {
            if (src != "")
            {
                byte[] bytTmp = System.Text.Encoding.Default.GetBytes(src);
                // Takes the bytes in the system default encoding, converts them from latin1 to
                // UTF-8, then decodes them as UTF-8.
                byte[] bytGb = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("latin1"), System.Text.Encoding.UTF8, bytTmp);
                return System.Text.Encoding.UTF8.GetString(bytGb);
            }
            else { return ""; }
        }
        /// <summary>
        /// 创建会议室
        /// </summary>
        /// <returns></returns>
        public int addRoom(string strRoomName)
        {
            try
            {
                strRoomName = EncodingForMySql(strRoomName);
                // Doubles backslashes and single quotes so the name stays inside its quoted SQL
                // literal.
                strRoomName = strRoomName.Replace("\\", "\\\\").Replace("'", "''");
                strSQL = "";
                strSQL += "insert into gac_conferenceroom(serverid,name,userid,status)";
                strSQL += " values(1,'"+strRoomName+"',1,1);";
                // Sent in the same batch as the insert, so the scalar result is the new row's id.
                strSQL += " select LAST_INSERT_ID();";
                string strTmp = Meeting_MySQLHelp.ExecuteScalar(strSQL).ToString();
                if (string.IsNullOrEmpty(strTmp))
                {
                    return 0;
                }
                return int.Parse(strTmp);
            }
            catch (System.Exception e)
            {
                // Any failure, including a non-numeric result, is rethrown as a plain Exception
                // carrying only the message.
                throw new System.Exception(e.Message);
            }
        }
    }
}
