/*
 * Per-user cache entry holding the user ID and a verify-code request counter starting at zero.
 */
namespace JYAPIModel.User
{
    public class CUserCache
    {
        public string usrID;
        public int RqVeryfyCodeCnt = 0;
        public CUserCache(string usrID)
        {
            this.usrID = usrID;
        }
    }
}
