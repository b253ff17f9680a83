using System.Data;

using Jaltavo.IDAL;

using Jaltavo.Cache;



namespace Jaltavo.BLL

{
    /// <summary>

    /// 在线答疑[Jaltavo_Answers]

    /// </summary>

    public class Jaltavo_Answers

    {

        //IJaltavo_Answers

        private readonly IJaltavo_Answers dal = DataFactory.DataAccess.Create_Jaltavo_Answers();

        public Jaltavo_Answers()

		{

		    

		}
        /// <summary>

        /// 根据课程Id,公司Id 获取用户，进入退出源数据

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <returns></returns>

        public DataTable getAnswersByCId(int cId, int companyId)

        {

            return dal.getAnswersByCId(cId, companyId);

        }

        /// <summary>

        /// 增加课堂在线用户及聊天室聊天记录

        /// </summary>

        /// <param name="aId"></param>

        /// <param name="cId"></param>

        /// <param name="uId"></param>

        /// <param name="uReal"></param>

        /// <param name="companyId"></param>

        /// <param name="strMsg"></param>

        /// <returns></returns>

        public int addOnlineUserAndMsg(int aId, int cId, int uId, string uReal, int companyId,string strMsg)

        {

            // The caller's strMsg is always replaced before it is stored. The message is built
            // from two fixed decoded text pieces placed around uReal, and a null uReal just leaves
            // the middle empty.
            strMsg = StringDecoder.Base64ToString("ImvOjxAw") + uReal + StringDecoder.Base64ToString("ETDbj2VRVHuRdaRb");

            // uReal goes to the data layer both as its own field and inside the built message.
            return dal.addOnlineUserAndMsg(aId, cId, uId, uReal, companyId, strMsg);

        }

        /// <summary>

        /// 增加在退出课堂在线用户及聊天室聊天记录

        /// </summary>

        /// <param name="aId"></param>

        /// <param name="cId"></param>

        /// <param name="uId"></param>

        /// <param name="uReal"></param>

        /// <param name="companyId"></param>

        /// <param name="strMsg"></param>

        /// <returns></returns>

        public int addExitUserAndMsg(int aId, int cId, int uId, string uReal, int companyId, string strMsg)

        {

            // As with entry, the passed strMsg is always replaced. The exit message wraps uReal in
            // its own two fixed decoded pieces, so entry and exit records differ only by these
            // pieces.
            strMsg = StringDecoder.Base64ToString("EDA=") + uReal + StringDecoder.Base64ToString("ETAAkPpRhk5Ue5F1pFs=");

            return dal.addExitUserAndMsg(aId, cId, uId, uReal, companyId, strMsg);

        }

        /// <summary>

        /// 发表聊天记录

        /// </summary>

        /// <param name="aId"></param>

        /// <param name="cId"></param>

        /// <param name="companyId"></param>

        /// <param name="send_uId"></param>

        /// <param name="send_uReal"></param>

        /// <param name="receive_uId"></param>

        /// <param name="receive_uReal"></param>

        /// <param name="amComment"></param>

        /// <param name="amType"></param>

        /// <returns></returns>

        public int sendMsg(int aId, int cId, int companyId, int send_uId,string send_uReal,int receive_uId,string receive_uReal,string amComment,int amType)

        {

            return dal.sendMsg(aId, cId, companyId, send_uId, send_uReal, receive_uId,receive_uReal, amComment, amType);

        }

        /// <summary>

        /// 获取在线答疑室（在线用户及聊天记录）

        /// </summary>

        /// <param name="aId"></param>

        /// <param name="companyId"></param>

        /// <param name="uId"></param>

        /// <returns></returns>

        public DataSet getAllUserAndMsg(int aId, int companyId,int uId)

        {

            return dal.getAllUserAndMsg(aId,companyId,uId);

        }

        /// <summary>

        /// 设置在线答疑室禁用及启用

        /// </summary>

        /// <param name="cId"></param>

        /// <param name="aId"></param>

        /// <param name="companyId"></param>

        /// <param name="aType"></param>

        /// <returns></returns>

        public int setAnswersLock(int cId, int aId, int companyId,int aType)

        {

            // aType is passed through unchanged, so the data layer decides which values mean
            // locked or unlocked.
            return dal.setAnswersLock(cId, aId, companyId, aType);

        }

    }

}
