/*
 * Defines the one-byte function codes of the encrypted wireless link and turns a code into a
 * readable label. getCodeInfo reads bit 7 (value 128) as the direction flag and the low seven bits
 * as the command number. It appends a direction tag and then a command description. A command
 * number with no matching constant, including 0 and the gaps between groups such as 0x07 to 0x0A,
 * gets the unrecognised label.
 */
using System.Text;

namespace DalleTra.DALRENORLora
{
    //无线加密通讯功能码
    public static class CRFCode
    {
        /// <summary>
        /// The value 0 names the case where bit 7 is clear. 128 is the single bit that getCodeInfo
        /// tests as a mask, so these two constants are not command numbers like the rest.
        /// </summary>
        public const byte PKG_SendTO_Node = 0;   //数据传输请求
        public const byte PKG_SendTO_Center = 128;//数据传输响应

        //0x01   无线参数回读，标准方式 只对网关有用
        public const byte PKG_Param_RLocal = 0x01;
        //0x02  无线参数配置，标准方式 只对网关有用
        public const byte PKG_Param_WRLocal = 0x02;
        //0x03  无线参数回读，标准方式 只对终端有用
        public const byte PKG_Param_RRemote = 0x03;
        //0x04  无线参数配置，标准方式 只对终端有用
        public const byte PKG_Param_WRemote = 0x04;
        //0x05  无线参数回读，标准方式 只对终端有用
        public const byte PKG_Conf_RRemote = 0x05;
        //0x06  无线参数配置，标准方式 只对终端有用
        public const byte PKG_Conf_WRemote = 0x06;

        //0x0B  心跳包上传(透传，无响应)
        public const byte PKG_Heart11 = 0x0B;
        //0x0C  心跳包上传(透传，要求有响应)
        public const byte PKG_Heart12 = 0x0C;
        //0x0D  请求心跳包上传(透传，响应数据为终端主动上传的心跳包)
        public const byte PKG_Heart13 = 0x0D;

        //0x15  批量唤醒唤醒(广播,保持)
        public const byte PKG_Awake = 0x15;
        //0x16  批量唤醒唤醒(广播,搜索)
        public const byte PKG_Search = 0x16;
        //0x17  单个唤醒(保持)
        public const byte PKG_AwakeSignal = 0x17;

        //0x19,  0x1A  动态批量查询与控制
        public const byte PKG_25 = 0x19;
        /// <summary>
        /// 0x19 is labelled as dynamic batch query and 0x1A as dynamic batch control in
        /// getCodeInfo.
        /// </summary>
        public const byte PKG_26 = 0x1A;

        //DO设置指令(透传，不含拉取数据)
        public const byte PKG_DO_SET = 0x1F;
        //DO控制指令
        public const byte PKG_DO_OPEN = 0x20;
        /// <summary>
        /// Each open/close command has a delayed twin (0x22, 0x23) whose payload also carries a
        /// 16-bit time, as built in CRFMsg.
        /// </summary>
        public const byte PKG_DO_CLOSE = 0x21;
        public const byte PKG_DO_OPENDLY = 0x22;
        public const byte PKG_DO_CLOSEDLY = 0x23;

        //AO读取写入指令
        public const byte PKG_AO_READ = 0x29;
        public const byte PKG_AO_WRITE = 0x2A;
        /// <summary>
        /// Worked example: code 0x8C (140) has 140 &amp; 128 nonzero, so it gets the uplink tag,
        /// and 140 &amp; 127 = 12 = 0x0C gives the heartbeat-awaiting-response label. Code 0x20
        /// gives the downlink tag and the open-single-DO label.
        /// </summary>
        public static string getCodeInfo(int code)
        {
            StringBuilder strb = new StringBuilder();
            // Bit 7 clear is a request towards a node (downlink), set is a response (uplink).
            if ((code & PKG_SendTO_Center) == 0)
                strb.Append("[下行]");
            else
                strb.Append("[上行]");

            // Masking with 127 drops the direction bit, so one case list serves both directions.
            // An int such as 256 masks to 0 and falls to default.
            switch (code & 127)
            {
                case PKG_Param_RLocal: strb.Append("读取网关Lora参数"); break;
                case PKG_Param_WRLocal: strb.Append("配置网关Lora参数"); break;
                case PKG_Param_RRemote: strb.Append("读取节点Lora参数"); break;
                case PKG_Param_WRemote: strb.Append("配置节点Lora参数"); break;
                case PKG_Conf_RRemote: strb.Append("读取节点Lora工作参数"); break;
                case PKG_Conf_WRemote: strb.Append("配置节点Lora工作参数"); break;
                case PKG_Heart11: strb.Append("心跳包数据，无需响应"); break;
                case PKG_Heart12: strb.Append("心跳包数据，等待网关响应"); break;
                case PKG_Heart13: strb.Append("请求心跳包数据"); break;

                case PKG_Awake: strb.Append("唤醒并保持设备"); break;
                case PKG_Search: strb.Append("唤醒并搜索设备"); break;
                case PKG_AwakeSignal: strb.Append("唤醒并保持单个设备"); break;
                case PKG_25: strb.Append("动态批量查询设备"); break;
                case PKG_26: strb.Append("动态批量控制设备"); break;

                case PKG_DO_SET: strb.Append("设置单个设备DO"); break;
                case PKG_DO_OPEN: strb.Append("打开单个设备DO"); break;
                case PKG_DO_OPENDLY: strb.Append("打开单个设备DO延迟时间关闭"); break;
                case PKG_DO_CLOSE: strb.Append("关闭单个设备DO"); break;
                case PKG_DO_CLOSEDLY: strb.Append("关闭单个设备DO延迟时间后打开"); break;


                case PKG_AO_READ: strb.Append("读取AO"); break;
                case PKG_AO_WRITE: strb.Append("写入AO"); break;

                default: strb.Append("不识别"); break;
            }
            return strb.ToString();
        }
    }
}
