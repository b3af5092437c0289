/*
 * Operation request holding type, unid, numeric address and detail, without a constructor.
 */
namespace JYAPIModel.msgAPI
{
    public class msgSlaveEquipOpr
    {
        public string oprtype;
        public string unid;
        public int addr;
        public string oprinfo;
    }
}
