/*
 * Plain record of one user's connection state; lists of it are what the GetUserInfo delegate
 * returns.
 */
namespace JYAPIModel.Equip
{
    public class UserSignalRState
    {
        public int index = 0;
        public string userName = "";
        public string LastRcvTime = "";
        public string userID = "";
        public string connID = "";
        public string tokenID = "";

    }
}
