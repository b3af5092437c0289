/*
 * Holds one sensor group's row: an integer ID, a name, a remark and a screen style number. The
 * constructor sets only the name, and ReadDataRow overwrites all four fields from the matching
 * columns.
 */
using System.Data;
using JYUtil.Util;

namespace JYModel.Sensor
{
   public class sys_SensorGroupModel
    {
        public int fID = 0;
        public string fName;
        public string fRemark = "";
        public int fScreenStyle = 0;
        public sys_SensorGroupModel(string _fteamname = "")
        {
            fName = _fteamname;
        }

        public void ReadDataRow(DataRow dr)
        {
            fID = Util.ToInt32(dr["fID"], 0);
            fName = Util.ToString(dr["fName"]);
            fRemark = Util.ToString(dr["fRemark"]);
            fScreenStyle = Util.ToInt32(dr["fScreenStyle"], 0);
        }

    }
}
