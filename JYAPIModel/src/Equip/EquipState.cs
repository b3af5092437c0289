/*
 * Plain record of one device's status; lists of it are what the GetEquipInfo delegate returns,
 * with times kept as strings.
 */
namespace JYAPIModel.Equip
{
    public class EquipState
    {
        public int index = 0;
        public string unid = "";
        public string LastRcvTime = "";
        public string WriteDBTime = "";
        public string ClientInfo = "";
        public string EquipName = "";
        public string EquipType = "";
        public int SOC = 0;
        public int IsOnline=0;
    }
}
