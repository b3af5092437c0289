/*
 * Pairs a user ID with a token, both taken from the constructor's arguments.
 */
namespace JYAPIModel.msgAPI
{
    public class msgRegister
    {
        public string userID;
        public string token;

        public msgRegister(string _userID,string _token)
        {
            userID = _userID;
            token = _token;
        }


    }
}
