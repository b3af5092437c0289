/*
 * Operation request naming an operation type and unid, with SNAddr preset to "addr_254" on every
 * new instance.
 */
namespace JYAPIModel.msgAPI
{
    public class msgDAMOpr
    {

        public string oprtype;
        public string unid;
        public string SNAddr = "addr_254";

        public msgDAMOpr(string _oprtype,string _unid)
        {
            oprtype = _oprtype;
            unid = _unid;
        }

    }
}
