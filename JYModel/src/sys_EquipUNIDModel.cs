using System;
using System.Text;

namespace JYModel
{
    /// <summary>
    /// 设备识别/状态块：输入寄存器 1000-1019（20 个寄存器，40 字节，寄存器高字节在前），前 4 个寄存器为 DO/DI 状态，后 16 个为设备信息。
    /// 字节  0-3   (1000-1001) DO 状态 regdo[0..3]，通道 n 为第 n/8 字节的第 n%8 位
    /// 字节  4-7   (1002-1003) DI 状态 regdi[0..3]，同上
    /// 字节  8-23  (1004-1011) SN，16 个 ASCII 字符，不足补 0
    /// 字节 24-25  (1012)      PRODUCTID（u16）
    /// 字节 26     (1013 高)   mbaddr，Modbus 地址 1-247
    /// 字节 27     (1013 低)   bit0-1 aimode（见 GetAIMode），bit6 IsInverse（32 位值低字在前），bit7 IsTiming（带 RTC 定时）
    /// 字节 28/29  (1014)      ainum / aonum
    /// 字节 30/31  (1015)      dinum / donum
    /// 字节 32/33  (1016)      aidonum / didonum
    /// 字节 34     (1017 高)   rtcdonum
    /// 字节 35-39              保留，为 0
    /// SN 为空或含不可见字符、地址不在 1-247、AI/DI/DO 数超过 32 时，UpdateByte 返回 false。
    /// </summary>
    public class sys_EquipUNIDModel
    {
        public string sn = "";
        public int mbaddr = 0;
        public int PRODUCTID = 0;
        public int aimode = 0;
        public bool IsInverse = false;
        public bool IsTiming = false;
        public int ainum = 0;
        public int aonum = 0;
        public int dinum = 0;
        public int donum = 0;
        public int aidonum = 0;
        public int didonum = 0;
        public int rtcdonum = 0;
        public int[] regdi = new int[4];
        public int[] regdo = new int[4];

        public bool UpdateByte(byte[] vbyte)
        {
            if (vbyte == null || vbyte.Length < 40)
                return false;
            string tmpsn = Encoding.ASCII.GetString(vbyte, 8, 16).TrimEnd('\0', ' ');
            if (tmpsn.Length == 0)
                return false;
            foreach (char c in tmpsn)
            {
                if (c < 0x20 || c > 0x7e)
                    return false;
            }
            if (vbyte[26] < 1 || vbyte[26] > 247 || vbyte[28] > 32 || vbyte[30] > 32 || vbyte[31] > 32)
                return false;
            for (int i = 0; i < 4; i++)
            {
                regdo[i] = vbyte[i];
                regdi[i] = vbyte[4 + i];
            }
            sn = tmpsn;
            PRODUCTID = (vbyte[24] << 8) | vbyte[25];
            mbaddr = vbyte[26];
            aimode = vbyte[27] & 0x03;
            IsInverse = (vbyte[27] & 0x40) != 0;
            IsTiming = (vbyte[27] & 0x80) != 0;
            ainum = vbyte[28];
            aonum = vbyte[29];
            dinum = vbyte[30];
            donum = vbyte[31];
            aidonum = vbyte[32];
            didonum = vbyte[33];
            rtcdonum = vbyte[34];
            return true;
        }

        /// <summary>
        /// AI 数据格式：0 每通道 1 个寄存器 s16；1 每通道 2 个寄存器 s32；2 每通道 2 个寄存器 float；3 同 2，从寄存器 50 开始
        /// </summary>
        public static string GetAIMode(int aimode)
        {
            switch (aimode)
            {
                case 0: return "s16";
                case 1: return "s32";
                case 2: return "float";
                case 3: return "float@50";
                default: return "未知";
            }
        }
    }
}
