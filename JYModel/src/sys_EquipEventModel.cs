using System;
using System.Data;
using JYUtil.Util;

namespace JYModel
{
    /// <summary>
    /// 设备事件（表 equip_event），SN 为 "Equip_"+设备号
    /// </summary>
    public class sys_EquipEventModel
    {
        public string SN = "";
        public string EventType = "";
        public string EventInfo = "";
        public string EventTime = "";
        public string Remark = "";

        public sys_EquipEventModel()
        {
        }

        public sys_EquipEventModel(string SN, string EventType, string EventInfo, DateTime EventTime, string Remark)
        {
            this.SN = SN;
            this.EventType = EventType;
            this.EventInfo = EventInfo;
            // The time is kept as text in "yyyy-MM-dd HH:mm:ss" with a 24-hour clock, e.g.
            // 14:05:09, so string order follows time order.
            this.EventTime = EventTime.ToString("yyyy-MM-dd HH:mm:ss");
            this.Remark = Remark;
        }

        public void ReadDataRow(DataRow dr)
        {
            // There is no try here, unlike the sensor models, so a missing column throws to the
            // caller.
            SN = Util.ToString(dr["SN"]);
            EventType = Util.ToString(dr["EventType"]);
            EventInfo = Util.ToString(dr["EventInfo"]);
            EventTime = Util.ToString(dr["EventTime"]);
            Remark = Util.ToString(dr["Remark"]);
        }
    }

    /// <summary>
    /// 系统信息事件（表 info_event）
    /// </summary>
    public class sys_EventInfoModel
    {
        public string EventLevel = "";
        public string EventType = "";
        public string EventID = "";
        public string EventInfo = "";
        public string EventTime = "";
        public string Remark = "";
    }
}
