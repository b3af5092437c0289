/*
 * Operation request with type, unid, slavesn, numeric address and detail fields, without a
 * constructor.
 */
namespace JYAPIModel.msgAPI
{
    public class msgRFEquipOpr
    {
        public string oprtype;
        public string unid;
        public string slavesn;
        public int addr;
        public string oprinfo;
    }
}
