namespace Jaltavo.IDAL
{
    /// <summary>
    /// 创建视频服务房间
    /// </summary>
    public interface IJaltavo_Meeting
    {
        /// <summary>
        /// 添加视频房间
        /// </summary>
        /// <param name="strRoomName"></param>
        /// <returns></returns>
        int addRoom(string strRoomName);
    }
}
