using System.Collections.Generic;
using System.Drawing;
using JYUtil.Config;

namespace JYUtil.Sys
{
    /// <summary>
    /// 系统参数，保存在 Config\JY_SystemParam.xml 的 SystemParam 节点（CXMLParam 格式）
    /// </summary>
    public static class CSysConfig
    {
        public static string FileName = "Config/JY_SystemParam.xml";
        public const string Group = "SystemParam";

        /// <summary>
        /// Stays -1 until Init reads a value.
        /// </summary>
        public static int DbProvider = -1;
        public static string DbConnStr = "";
        public static int DbProvider2 = -1;
        public static string DbConnStr2 = "";
        /// <summary>
        /// Neither Init nor the writer touches ThreadTime.
        /// </summary>
        public static long[] ThreadTime = new long[8];
        public static int stopsavehis = 0;
        public static int AICycleTime = 1000;
        public static int DICycleTime = 500;
        public static int ConnectMax = 1000;
        public static int StackMax = 1024;
        public static int OffLineTime = 60000;
        public static int EquipServerPort = 8001;
        public static string APIUrl = "http://127.0.0.1:8090/";
        public static bool HintAlarm = true;
        public static bool HintLogicOpr = true;
        public static bool HintTimingOpr = true;
        public static int ImageSizeW = 48;
        public static int ImageSizeH = 48;
        public static bool ShowArea = true;
        public static bool ShowAlarm = true;
        public static bool ShowUserOpr = true;
        public static bool ShowSysDebug = true;
        public static bool ShowEquipDebug = true;
        public static string[] SysColor = { "White", "White", "WhiteSmoke", "Black" };

        /// <summary>
        /// A missing key keeps the current value. A key that is present but unparsable still
        /// overwrites it, because TryParse sets its out to 0 or false.
        /// </summary>
        public static void Init()
        {
            Dictionary<string, string> dic = CXMLParam.getParam(FileName, Group);
            string v;
            if (dic.TryGetValue("DbProvider", out v)) int.TryParse(v, out DbProvider);
            if (dic.TryGetValue("DbConnStr", out v)) DbConnStr = v;
            if (dic.TryGetValue("DbProvider2", out v)) int.TryParse(v, out DbProvider2);
            if (dic.TryGetValue("DbConnStr2", out v)) DbConnStr2 = v;
            if (dic.TryGetValue("stopsavehis", out v)) int.TryParse(v, out stopsavehis);
            if (dic.TryGetValue("AICycleTime", out v)) int.TryParse(v, out AICycleTime);
            if (dic.TryGetValue("DICycleTime", out v)) int.TryParse(v, out DICycleTime);
            if (dic.TryGetValue("ConnectMax", out v)) int.TryParse(v, out ConnectMax);
            if (dic.TryGetValue("StackMax", out v)) int.TryParse(v, out StackMax);
            if (dic.TryGetValue("OffLineTime", out v)) int.TryParse(v, out OffLineTime);
            if (dic.TryGetValue("EquipServerPort", out v)) int.TryParse(v, out EquipServerPort);
            // The URL is taken verbatim, without any check.
            if (dic.TryGetValue("APIUrl", out v)) APIUrl = v;
            if (dic.TryGetValue("HintAlarm", out v)) bool.TryParse(v, out HintAlarm);
            if (dic.TryGetValue("HintLogicOpr", out v)) bool.TryParse(v, out HintLogicOpr);
            if (dic.TryGetValue("HintTimingOpr", out v)) bool.TryParse(v, out HintTimingOpr);
            if (dic.TryGetValue("ImageSizeW", out v)) int.TryParse(v, out ImageSizeW);
            if (dic.TryGetValue("ImageSizeH", out v)) int.TryParse(v, out ImageSizeH);
            if (dic.TryGetValue("ShowArea", out v)) bool.TryParse(v, out ShowArea);
            if (dic.TryGetValue("ShowAlarm", out v)) bool.TryParse(v, out ShowAlarm);
            if (dic.TryGetValue("ShowUserOpr", out v)) bool.TryParse(v, out ShowUserOpr);
            if (dic.TryGetValue("ShowSysDebug", out v)) bool.TryParse(v, out ShowSysDebug);
            if (dic.TryGetValue("ShowEquipDebug", out v)) bool.TryParse(v, out ShowEquipDebug);
            // The colour list can end up with fewer than 4 entries. GetSysColor then returns White
            // for the missing indexes.
            if (dic.TryGetValue("SysColor", out v)) SysColor = v.Split(',');
        }

        public static void Config_SystemParam_Write()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["DbProvider"] = DbProvider.ToString();
            dic["DbConnStr"] = DbConnStr;
            dic["DbProvider2"] = DbProvider2.ToString();
            dic["DbConnStr2"] = DbConnStr2;
            dic["stopsavehis"] = stopsavehis.ToString();
            dic["AICycleTime"] = AICycleTime.ToString();
            dic["DICycleTime"] = DICycleTime.ToString();
            dic["ConnectMax"] = ConnectMax.ToString();
            dic["StackMax"] = StackMax.ToString();
            dic["OffLineTime"] = OffLineTime.ToString();
            dic["EquipServerPort"] = EquipServerPort.ToString();
            dic["APIUrl"] = APIUrl;
            // bool.ToString gives "True"/"False", which bool.TryParse reads back.
            dic["HintAlarm"] = HintAlarm.ToString();
            dic["HintLogicOpr"] = HintLogicOpr.ToString();
            dic["HintTimingOpr"] = HintTimingOpr.ToString();
            dic["ImageSizeW"] = ImageSizeW.ToString();
            dic["ImageSizeH"] = ImageSizeH.ToString();
            dic["ShowArea"] = ShowArea.ToString();
            dic["ShowAlarm"] = ShowAlarm.ToString();
            dic["ShowUserOpr"] = ShowUserOpr.ToString();
            dic["ShowSysDebug"] = ShowSysDebug.ToString();
            dic["ShowEquipDebug"] = ShowEquipDebug.ToString();
            // Joined with commas so that Init's Split restores the list. A name containing a comma
            // would not survive.
            dic["SysColor"] = string.Join(",", SysColor);
            CXMLParam.SaveParam(FileName, Group, dic);
        }

        /// <summary>
        /// 界面颜色：0 窗体 1 列表背景 2 表格背景 3 文字
        /// </summary>
        public static Color GetSysColor(int idx)
        {
            // A negative or out-of-range index falls back to White.
            if (idx < 0 || idx >= SysColor.Length) return Color.White;
            // An unknown name does not throw. It yields a colour whose ARGB is all zero.
            return Color.FromName(SysColor[idx].Trim());
        }
    }
}
