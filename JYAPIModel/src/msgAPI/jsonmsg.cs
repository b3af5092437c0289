/*
 * Two plain records: jsonmsg, a type, text and token message whose fields default to empty strings
 * and which also has a parameterless constructor, and jsonparam, a name and value pair.
 */
namespace JYAPIModel.msgAPI
{
    public class jsonmsg
    {

        public string msgtype = "";
        public string msginfo = "";
        public string msgtoken = "";

        public jsonmsg()
        {

        }

        public jsonmsg(string _msgtype,string _msginfo,string _token="")
        {
            msgtype = _msgtype;
            msginfo = _msginfo;
            msgtoken = _token; 
        }
    }


    public class jsonparam
    {
        public string name = "";
        public string value = "";

        public jsonparam(string _name,string _value)
        {
            name = _name;
            value = _value;
        }
    }
}
