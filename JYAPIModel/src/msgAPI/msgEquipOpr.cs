/*
 * Device operation request whose type, unid and operation detail come from the constructor, with
 * SNAddr preset to "addr_254".
 */
namespace JYAPIModel.msgAPI
{
    public class msgEquipOpr
    {
        public string oprtype;
        public string unid;
        public string oprinfo;
        public string SNAddr = "addr_254";

        public msgEquipOpr(string _oprtype,string _unid,string _oprinfo)
        {
            oprtype = _oprtype;
            unid = _unid;
            oprinfo = _oprinfo;
        }

    }
}
