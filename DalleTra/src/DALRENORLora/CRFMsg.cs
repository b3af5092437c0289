/*
 * Holds one message of the wireless link: area, address, channel, function code, payload, and
 * flags for encryption, wake before send and waiting for a reply. The Init_ methods fill these
 * fields for one command, and most of them route through Init_RqAddr before setting vbyte. None of
 * them reset the other fields, so on a reused instance, an Init_ call without a payload keeps the
 * previous vbyte and flags. toDebugString renders the address and code label for logging.
 */
using System.Linq;
using System.Text;

namespace DalleTra.DALRENORLora
{
    //无线加密交互信息
    public class CRFMsg
    {
        /// <summary>
        /// 是否加密
        /// </summary>
        public bool isSec = false;

        /// <summary>
        /// 发送前唤醒，确保节点处于工作状态下
        /// </summary>
        public bool isAwake = false;

        //当前发送信道 0-3 
        public int channel = 0;

        //当前节点区域
        public int area = 0;

        //当前数据长度
        public int len = 0;

        //请求|接受的地址
        public int addr = 0;

        //请求|接受的功能号
        public int code = 0;

        //当前请求|接受的数据
        public byte[] vbyte = null;

        //发射指令后是否必须等待响应
        public bool IsWait = false;

        public string strinfo;

        public string teamsn="";
        /// <summary>
        /// Example: addr 5 with code 0x8B gives "[5][上行]心跳包数据，无需响应" followed by a newline.
        /// </summary>
        public string toDebugString()
        {
            StringBuilder strb = new StringBuilder();
            strb.Append(string.Format("[{0}]",addr));
            strb.AppendLine(CRFCode.getCodeInfo(code));
            return strb.ToString();
        }

        /// <summary>
        /// Labels indexed 0 to 3: request read, request write, response read, response write.
        /// </summary>
        public static string[] code2_76 = new string[] { "请求读取", "请求写入", "响应读取", "响应写入" };

        #region "组装各种指令"

        //主机参数 回读
        public void Init_Param_RLocal()
        {
            // Only the code is set. A gateway-local command uses no remote area, address or
            // channel, so those keep whatever values they had.
            code = CRFCode.PKG_Param_RLocal;
        }

        //主机参数配置
        public void Init_Param_WRLocal(byte[] info)
        {
            code = CRFCode.PKG_Param_WRLocal;
            vbyte = info;
        }

        //创建一个无线查询指令
        public void Init_RqAddr(int area, int addr, int channel, byte code)
        {
            this.area = area;
            this.addr = addr;
            this.channel = channel;
            this.code = code;
        }

        //终端参数 回读
        public void Init_Param_RRemote(int area, int addr, int channel)
        {
            Init_RqAddr(area, addr, channel, CRFCode.PKG_Param_RRemote);
        }

        //终端参数 配置
        public void Init_Param_WRemote(int area, int addr, int channel, byte[] info)
        {
            Init_RqAddr(area, addr, channel, CRFCode.PKG_Param_WRemote);
            vbyte = info;
        }

        //终端参数 回读
        public void Init_Conf_RRemote(int area, int addr, int channel)
        {
            Init_RqAddr(area, addr, channel, CRFCode.PKG_Conf_RRemote);
        }

        //终端参数 配置
        public void Init_Conf_WRemote(int area, int addr, int channel,  byte[] info)
        {
            Init_RqAddr(area, addr, channel, CRFCode.PKG_Conf_WRemote);
            vbyte = info;
        }

        //请求心跳包数据(透传，响应数据为终端主动上传的心跳包)
        public void Init_Heart13(int area, int addr, int channel)
        {
            Init_RqAddr(area, addr, channel, CRFCode.PKG_Heart13);
        }

        //批量唤醒
        public void Init_Awake(int area, int channel)
        {
            // Address 0 is used for the batch broadcast, and the payload is the single byte 'Z'.
            Init_RqAddr(area, 0, channel, CRFCode.PKG_Awake);
            vbyte = new byte[] { (byte)'Z' };
        }
        

        //批量搜索
        public void Init_Search(int area, int channel, byte seed)
        {
            Init_RqAddr(area, 0, channel, CRFCode.PKG_Search);
            // Search marks the message for a wake before sending, and its one payload byte is the
            // caller's seed.
            isAwake = true;
            vbyte = new byte[] { seed };
        }

        //设置所有DO信号
        public void Init_DO_SET(int area, int addr, int channel, byte[] state)
        {
            Init_RqAddr(area, addr, channel, CRFCode.PKG_DO_SET);
            vbyte = state;
        }

        //DO信号打开
        public void Init_DO_OPEN(int area, int addr, int channel, int io)
        {
            // An io outside 0 to 31 returns at once and changes no field, so the message keeps any
            // earlier command.
            if ((io < 0) || (io >= 32))
                return;
            Init_RqAddr(area, addr, channel, CRFCode.PKG_DO_OPEN);
            // The payload is just long enough to reach the byte holding io, with a single bit set.
            // Example: io 10 gives length 2 and vbyte {0x00, 0x04}.
            vbyte = new byte[1 + io / 8];
            for (int i = 0; i < vbyte.Length; i++)
                vbyte[i] = 0;
            vbyte[io / 8] = (byte)(1 << (io & 7));
        }

        //DO信号关闭
        public void Init_DO_CLOSE(int area, int addr, int channel, int io)
        {
            if ((io < 0) || (io >= 32))
                return;
            Init_RqAddr(area, addr, channel, CRFCode.PKG_DO_CLOSE);
            vbyte = new byte[1 + io / 8];
            for (int i = 0; i < vbyte.Length; i++)
                vbyte[i] = 0;
            vbyte[io / 8] = (byte)(1 << (io & 7));
        }

        //DO打开|延迟关闭
        public void Init_DO_OPENDLY(int area, int addr, int channel, int io,int time)
        {
            // The delayed variants accept io 0 to 15 only. The payload is a 2-byte bit mask
            // followed by the time with its high byte first. Example: io 9 with time 300 gives
            // {0x00, 0x02, 0x01, 0x2C}. Only the low 16 bits of time are sent.
            if ((io < 0) || (io >= 16))
                return;
            Init_RqAddr(area, addr, channel, CRFCode.PKG_DO_OPENDLY);
            vbyte = new byte[4];
            vbyte[0] = 0;
            vbyte[1] = 0;
            vbyte[io / 8] = (byte)(1 << (io & 7));
            vbyte[2] = (byte)(time>>8);
            vbyte[3] = (byte)(time & 0xff);
        }

        //DO关闭 | 延迟打开
        public void Init_DO_CLOSEDLY(int area, int addr, int channel, int io,int time)
        {
            if ((io < 0) || (io >= 16))
                return;
            // Same 4-byte layout and io range as the delayed open command, differing only in the
            // function code.
            Init_RqAddr(area, addr, channel, CRFCode.PKG_DO_CLOSEDLY);
            vbyte = new byte[4];
            vbyte[0] = 0;
            vbyte[1] = 0;
            vbyte[io / 8] = (byte)(1 << (io & 7));
            vbyte[2] = (byte)(time>>8);
            vbyte[3] = (byte)(time & 0xff);
        }

        #endregion

    }
}
