/*
 * Message carrying a type, text and token; the token defaults to an empty string when the caller
 * omits it.
 */
namespace JYAPIModel.msgAPI
{
    public class MsgInfo
    {
        #region 公共属性
        public string msgtype { get; set; }
        public string msginfo { get; set; }
        public string msgtoken { get; set; }
        #endregion

        public MsgInfo(string _msgtype,string _msginfo,string _token="")
        {
            msgtype = _msgtype;
            msginfo = _msginfo;
            msgtoken = _token;
        }

    }
}
