using System;
using System.Data;
using JYUtil.Util;

namespace JYModel
{
    /// <summary>
    /// 设备历史记录（表 equip_history），Time 为 AITime 文本
    /// </summary>
    public class sys_EquipHistoryModel
    {
        public string SN = "";
        public DateTime AITime = DateTime.Now;
        public DateTime DITime = DateTime.Now;
        public DateTime DOTime = DateTime.Now;
        public DateTime AOTime = DateTime.Now;
        public string ip = "";
        public string mbInfo = "";
        public int[] regdi = new int[4];
        public int[] regdo = new int[4];
        public double[] regai = new double[32];
        public string Time = "";

        /// <summary>
        /// 复制实时状态作为一条历史快照，AOTime 记快照时间
        /// </summary>
        public void Copy(sys_EquipNowModel model)
        {
            SN = model.SN;
            AITime = model.AITime;
            DITime = model.DITime;
            DOTime = model.DOTime;
            // AOTime is not copied from the live model; it records when this snapshot was taken.
            AOTime = DateTime.Now;
            ip = model.ip;
            mbInfo = model.mbInfo;
            // At most 4 (or 32) items are copied. A shorter source leaves the rest of this array
            // unchanged, and a longer one is cut off, so nothing throws on length.
            Array.Copy(model.regdi, regdi, Math.Min(4, model.regdi.Length));
            Array.Copy(model.regdo, regdo, Math.Min(4, model.regdo.Length));
            Array.Copy(model.regai, regai, Math.Min(32, model.regai.Length));
        }

        /// <summary>
        /// Needs the columns SN, AITime, DITime, DOTime, AOTime, IP, mbInfo, regdi1..4, regdo1..4
        /// and regai1..32. An unparsable value becomes 0, and an unparsable time becomes
        /// DateTime.MinValue.
        /// </summary>
        public void ReadDataRow(DataRow dr)
        {
            SN = Util.ToString(dr["SN"]);
            AITime = Util.ToDateTime(dr["AITime"]);
            DITime = Util.ToDateTime(dr["DITime"]);
            DOTime = Util.ToDateTime(dr["DOTime"]);
            AOTime = Util.ToDateTime(dr["AOTime"]);
            ip = Util.ToString(dr["IP"]);
            mbInfo = Util.ToString(dr["mbInfo"]);
            for (int i = 0; i < 4; i++)
            {
                regdi[i] = Util.ToInt32(dr["regdi" + (i + 1)], 0);
                regdo[i] = Util.ToInt32(dr["regdo" + (i + 1)], 0);
            }
            for (int i = 0; i < 32; i++)
                regai[i] = Util.ToDouble(dr["regai" + (i + 1)], 0);
            // Time keeps the column's raw text rather than the parsed AITime, so its format
            // follows the data source.
            Time = Util.ToString(dr["AITime"]);
        }
    }

    /// <summary>
    /// 曲线查询行：reg1..reg4 为所选的四路模拟量
    /// </summary>
    public class sys_EquipSelectInfoModel
    {
        public long ID = 0;
        public double[] reg = new double[4];
        public int[] regdi = new int[4];
        public int[] regdo = new int[4];
        public string AITime = "";
        public string DITime = "";
        public string DOTime = "";
        public string Time = "";

        public void ReadDataRow(DataRow dr)
        {
            ReadDIDODataRow(dr);
            for (int i = 0; i < 4; i++)
                reg[i] = Util.ToDouble(dr["reg" + (i + 1)], 0);
            AITime = Util.ToString(dr["AITime"]);
            // This runs after ReadDIDODataRow, which set Time to DITime, so an analog row ends up
            // timed by AITime.
            Time = AITime;
        }

        public void ReadDIDODataRow(DataRow dr)
        {
            // Unlike the other fields, ID has no fallback: a DBNull or non-numeric ID throws here.
            ID = Convert.ToInt64(dr["ID"]);
            for (int i = 0; i < 4; i++)
            {
                regdi[i] = Util.ToInt32(dr["regdi" + (i + 1)], 0);
                regdo[i] = Util.ToInt32(dr["regdo" + (i + 1)], 0);
            }
            DITime = Util.ToString(dr["DITime"]);
            DOTime = Util.ToString(dr["DOTime"]);
            Time = DITime;
        }

        /// <summary>
        /// 所选 DI/DO 通道（1 起，0 不用）中有状态与 other 不同时返回 true，调用方据此保留变化点
        /// </summary>
        public bool DIDOChanged(sys_EquipSelectInfoModel other, int[] diChannels, int[] doChannels)
        {
            // The DO channels are checked only when no DI channel differs.
            return Changed(regdi, other.regdi, diChannels) || Changed(regdo, other.regdo, doChannels);
        }

        private static bool Changed(int[] a, int[] b, int[] channels)
        {
            foreach (int ch in channels)
            {
                if (ch < 1 || ch > 32)
                    continue;
                // Channel ch maps to element (ch-1)>>3 and bit (ch-1)&7. For example, ch 10 gives
                // element 1 with mask 2. Channel 0 and anything outside 1..32 are skipped.
                int mask = 1 << ((ch - 1) & 7);
                if ((a[(ch - 1) >> 3] & mask) != (b[(ch - 1) >> 3] & mask))
                    return true;
            }
            // An empty channel list always reports no change.
            return false;
        }
    }
}
