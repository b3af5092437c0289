using System.Linq;

namespace JYModel
{
    /// <summary>
    /// 云端设备记录（表 equip_info / 接口 GetAllEquipByUser）
    /// </summary>
    public class sys_EquipInfoModel
    {
        public string fID = "";
        public string fUNID = "";
        public string fName = "";
        public string fGroup = "";
        public string fEquipType = "";
        public string fUserID = "";
        /// <summary>
        /// Every name array starts as 32 empty strings, so indexing up to 31 never meets null.
        /// </summary>
        public string[] fAIName = Empty(32);
        public string[] fAIUNIT = Empty(32);
        public string[] fAOName = Empty(32);
        public string[] fAOUNIT = Empty(32);
        public string[] fDIName = Empty(32);
        public string[] fDOName = Empty(32);
        /// <summary>
        /// 各通道图片名，逗号分隔
        /// </summary>
        public string fDOOnImg = "";
        public string fDOOffImg = "";
        public string fDIOnImg = "";
        public string fDIOffImg = "";

        /// <summary>
        /// 逗号分隔串转成 len 项，缺少或为空的项取 def
        /// </summary>
        public string[] GetString(string src, int len, string def)
        {
            // A null src counts as empty. For example, GetString("a,,b", 4, "x") gives
            // {"a","x","b","x"}, and items beyond len are dropped.
            string[] items = (src ?? "").Split(',');
            string[] re = new string[len];
            for (int i = 0; i < len; i++)
                re[i] = i < items.Length && items[i].Trim() != "" ? items[i].Trim() : def;
            return re;
        }

        private static string[] Empty(int len)
        {
            return Enumerable.Repeat("", len).ToArray();
        }
    }

    /// <summary>
    /// 设备型号：各类通道数量
    /// </summary>
    public class sys_EquipTypeModel
    {
        public string fEquipType = "";
        public int fAINum = 0;
        public int fDINum = 0;
        public int fDONum = 0;
    }

    /// <summary>
    /// 设备型号界面样式（仅随接口整体下发）
    /// </summary>
    public class sys_EquipTypeStyleModel
    {
    }
}
