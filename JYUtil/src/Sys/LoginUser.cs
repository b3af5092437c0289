using System.Collections.Generic;
using JYUtil.Config;

namespace JYUtil.Sys
{
    /// <summary>
    /// 本机登录信息；RegFlag 为软件注册标志，程序中没有任何地方设置它
    /// </summary>
    public static class LoginUser
    {
        public const string Group = "LoginUser";
        public static int RegFlag = 0;
        public static string UserName = "";
        public static string SensorMode = "";

        public static void Init()
        {
            // Shares the file with CSysConfig but uses its own group.
            Dictionary<string, string> dic = CXMLParam.getParam(CSysConfig.FileName, Group);
            string v;
            if (dic.TryGetValue("UserName", out v)) UserName = v;
            if (dic.TryGetValue("SensorMode", out v)) SensorMode = v;
        }

        /// <summary>
        /// Only UserName and SensorMode are saved.
        /// </summary>
        public static void Config_SystemParam_Write()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic["UserName"] = UserName;
            dic["SensorMode"] = SensorMode;
            CXMLParam.SaveParam(CSysConfig.FileName, Group, dic);
        }
    }
}
