using System.Collections.Generic;

namespace JYConfig.Sensro
{
    /// <summary>
    /// 传感器的最近一次操作（键为传感器 fID），双击时重复
    /// </summary>
    public static class CCommon
    {
        /// <summary>
        /// Shared static map with no locking. Each key holds a single last operation.
        /// </summary>
        public static Dictionary<string, CLastoprModel> DicEquipConfig = new Dictionary<string, CLastoprModel>();
    }

    public class CLastoprModel
    {
        public string OprType = "";
        public string OprInfo = "";
    }
}
