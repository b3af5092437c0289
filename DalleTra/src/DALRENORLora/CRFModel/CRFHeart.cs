/*
 * Caches the last heartbeat of one wireless terminal: I/O counts, DO/DI bit states, analog
 * readings and link quality. Update parses a heartbeat from an offset. Its header byte gives the
 * sleep state (top two bits), I/O width (bits 4-5) and AI format (low two bits), and DO and DI
 * bytes follow. It then calls UpdataAI for the link bytes and AI values, which run to the end of
 * the buffer. Update returns how many DO/DI bytes changed. ToString and getExtraString render the
 * cached state for display.
 */
using System.Linq;
using System.Text;

namespace DalleTra.DALRENORLora.CRFModel
{
    /// <summary>
    /// 心跳包缓存
    /// </summary>
    public class CRFHeart
    {
        /// <summary>
        /// 是否睡眠
        /// </summary>
        public int sleepType = 0;
        /// <summary>
        /// DO数量
        /// </summary>
        public int donum = 0;
        /// <summary>
        /// DI数量
        /// </summary>
        public int dinum = 0;
        /// <summary>
        /// AI数量
        /// </summary>
        public int ainum = 0;
        /// <summary>
        /// AI格式
        /// </summary>
        public int aimode = 0;

        /// <summary>
        /// 终端DO缓存
        /// </summary>
        public byte[] regdo = new byte[4];
        /// <summary>
        /// 终端DI缓存
        /// </summary>
        public byte[] regdi = new byte[4];

        /// <summary>
        /// 终端AI缓存
        /// </summary>
        public double[] regai = new double[32];

        /// <summary>
        /// rssi is the raw signed byte minus 80, snr is a 5-bit signed value, and vcc is an 11-bit
        /// value that ToString shows divided by 100 as volts.
        /// </summary>
        public int rssi = 0;
        public int snr = 0;
        public int vcc = 0;

        public override string ToString()
        {
            StringBuilder strb = new StringBuilder();
            // Example: vcc 330, rssi -95 and snr 7 give "3.30v -95/7".
            strb.Append(string.Format("{0}v {1}/{2}", (this.vcc / 100f).ToString("F2"),this.rssi,this.snr));
            strb.Append("  DO[");
            for (int i = 0; i < donum; i++)
            {
                // Bit i lives in byte i>>3 at bit i&7. Channel 10, for example, tests byte 1 with
                // mask 4. Channel 0 is printed first.
                if ((regdo[i >> 3] & (1 << (i & 7))) == 0)
                {
                   
                    strb.Append("0");
                }
                else
                {
                    strb.Append("1");
                }
            }
            strb.Append("] DI[");
            for (int i = 0; i < dinum; i++)
            {
                if ((regdi[i >> 3] & (1 << (i & 7))) == 0)
                {
                   
                    strb.Append("0");
                }
                else
                {
                    strb.Append("1");
                }
            }
            strb.Append("]");
            return strb.ToString();
        }

        /// <summary>
        /// The AI format picks the label. Formats 0 to 2 print whole numbers with F0, and format 3
        /// prints floats with G. Each value is followed by a comma, including the last.
        /// </summary>
        public string getExtraString()
        {
            StringBuilder strb = new StringBuilder();
            strb.Append(string.Format("[AI {0}  ", this.ainum));
            switch (aimode)
            {
                case 0:
                    {
                        strb.Append("s16] ");
                        for (int i = 0; i < ainum; i++)
                            strb.Append(string.Format("{0},", this.regai[i].ToString("F0")));
                    }
                    break;
                case 1:
                    {
                        strb.Append("u16] ");
                        for (int i = 0; i < ainum; i++)
                            strb.Append(string.Format("{0},", this.regai[i].ToString("F0")));
                    }
                    break;
                case 2:
                    {
                        strb.Append("s32] ");
                        for (int i = 0; i < ainum; i++)
                            strb.Append(string.Format("{0},", this.regai[i].ToString("F0")));
                    }
                    break;
                case 3:
                    {
                        strb.Append("float] ");
                        for (int i = 0; i < ainum; i++)
                            strb.Append(string.Format("{0},", this.regai[i].ToString("G")));
                    }
                    break;
            }
            return strb.ToString();
        }
        /// <summary>
        /// 更新DO及AI数据
        /// </summary>
        /// <param name="src"></param>
        /// <param name="startindex"></param>
        /// <returns> -1 出错 ， 0 没变化， >0 变化</returns>
        public int Update(byte[] src,int startindex)
        {
            if (src == null)
                return -1;
            // Requires at least 5 bytes from startindex; the 32-channel branch needs 9.
            if (src.Length - startindex < 5)
                return -1;
            // Header example: 0x51 = 0101 0001 gives sleepType 1, width bits 0x10 (8 channels) and
            // aimode 1 (u16).
            sleepType = src[startindex]>>6;
            aimode = src[startindex] & 3;
            byte[] tmpdo= new byte[4];
            byte[] tmpdi = new byte[4];

            // The width bits select how many DO/DI bytes follow the header: one shared byte for 4
            // channels, 1+1 bytes for 8, 2+2 for 16 and 4+4 for 32. Any other header value is
            // impossible after masking with 0x30.
            switch (src[startindex] & 0x30)
            {
                case 0x00:
                    {
                        donum = 4;
                        dinum = 4;
                        // The DO states sit in the high nibble and the DI states in the low
                        // nibble. Example: 0xA5 gives DO byte 0x0A (DO1 and DO3 on) and DI byte
                        // 0x05.
                        tmpdo[0] = (byte)((src[startindex + 1]>>4)&0x0f);
                        tmpdi[0] = (byte)((src[startindex + 1]) & 0x0f);
                        // The link-quality and AI block always starts right after the last DO/DI
                        // byte, so its offset depends on the width.
                        UpdataAI(src, startindex + 1 + 1);
                    }
                    break;
                case 0x10:
                    {
                        donum = 8;
                        dinum = 8;
                        tmpdo[0] = src[startindex + 1];
                        tmpdi[0] = src[startindex + 2];
                        UpdataAI(src, startindex + 1 + 2);
                    }
                    break;
                case 0x20:
                    {
                        donum = 16;
                        dinum = 16;
                        tmpdo[0] = src[startindex + 1];
                        tmpdo[1] = src[startindex + 2];
                        tmpdi[0] = src[startindex + 3];
                        tmpdi[1] = src[startindex + 4];
                        UpdataAI(src, startindex + 1 + 4);
                    }
                    break;
                case 0x30:
                    {
                        if (src.Length - startindex < 9)
                            return -1;
                        donum = 32;
                        dinum = 32;
                        tmpdo[0] = src[startindex + 1];
                        tmpdo[1] = src[startindex + 2];
                        tmpdo[2] = src[startindex + 3];
                        tmpdo[3] = src[startindex + 4];
                        tmpdi[0] = src[startindex + 5];
                        tmpdi[1] = src[startindex + 6];
                        tmpdi[2] = src[startindex + 7];
                        tmpdi[3] = src[startindex + 8];
                        UpdataAI(src, startindex + 1 + 8);
                    }
                    break;
            }
            // The counter counts changed bytes, not bits. All 4 bytes are compared, and unused
            // bytes in tmpdo/tmpdi stay 0, so narrowing the width clears the higher cached bytes.
            // AI and link fields are already updated by this point and never add to the count.
            int Change = 0;
            for (int i = 0; i < 4; i++)
            {
                if (regdo[i] != tmpdo[i])
                {
                    regdo[i] = tmpdo[i];
                    Change++;
                }
                if (regdi[i] != tmpdi[i])
                {
                    regdi[i] = tmpdi[i];
                    Change++;
                }
            }
            return Change;
         }

        /// <summary>
        /// Layout: byte 0 holds the low 8 bits of vcc, byte 1 the raw rssi, and byte 2 the top 3
        /// vcc bits above a 5-bit snr. AI values follow up to the end of src. With fewer than 3
        /// bytes, the method returns and leaves rssi, snr, vcc and ainum as they were.
        /// </summary>
        public void UpdataAI(byte[] src,int startindex)
        {
            if (src.Length - startindex < 3)
                return;
            // Example: raw 0xF0 is -16 as sbyte, so rssi becomes -96.
            this.rssi = ((sbyte)src[startindex + 1]) -80;
            sbyte s = (sbyte)(src[startindex + 2] & 0x1f);

            // Example: low bits 0x1C (28) have bit 4 set, so OR with 0xE0 gives 0xFC, which is snr
            // -4.
            if ((s & 0x10)==0x10) //符号扩展 11100000
                s = (sbyte)(s |0xe0);
            this.snr = s;

            // Example: byte 2 = 0x20 shifts to 0x100, and OR with byte 0 = 0x4A gives 0x14A = 330,
            // shown as 3.30v.
            this.vcc = src[startindex + 2] & 0xe0;
            this.vcc = this.vcc << 3;            
            this.vcc = this.vcc | src[startindex];
            startindex += 3;
            // With fewer than 2 bytes left, no AI value can fit, so ainum is reset to 0.
            if (src.Length - startindex >= 2)
            {
                switch (aimode)
                {
                    case 0:
                        // Count whole 2-byte values in the remaining bytes and ignore an odd
                        // trailing byte. Example: 7 bytes give 3 values. The count is capped at 32
                        // to fit regai.
                        this.ainum = (src.Length - startindex) / 2;
                        if (ainum == 0)
                            return;
                        if (ainum > 32)
                            ainum = 32;
                        for (int i = 0; i < ainum; i++)
                        {
                            regai[i] = DalleTra.DALRENORGateway.CMethord.bytetos16(src, startindex + i * 2);                            
                        }
                        break;
                    case 1:
                        this.ainum = (src.Length - startindex) / 2;
                        if (ainum == 0)
                            return;
                        if (ainum > 32)
                            ainum = 32;
                        for (int i = 0; i < ainum; i++)
                        {
                            regai[i] = DalleTra.DALRENORGateway.CMethord.bytetou16(src, startindex + i * 2);
                        }
                        break;
                    case 2:
                        // In the 4-byte formats, 2 or 3 leftover bytes give ainum 0, and the
                        // method returns with regai untouched.
                        this.ainum = (src.Length - startindex) / 4;
                        if (ainum == 0)
                            return;
                        if (ainum > 32)
                            ainum = 32;
                        for (int i = 0; i < ainum; i++)
                        {
                            // Each 4-byte value is read through the CMethord helpers and stored in
                            // regai as a double.
                            regai[i] = DalleTra.DALRENORGateway.CMethord.bytetolong(src, startindex + i * 4,false);
                        }
                        break;
                    case 3:
                        this.ainum = (src.Length - startindex) / 4;
                        if (ainum == 0)
                            return;
                        if (ainum > 32)
                            ainum = 32;
                        for (int i = 0; i < ainum; i++)
                        {
                            regai[i] = DalleTra.DALRENORGateway.CMethord.bytetofloat(src, startindex + i * 4,false);
                        }
                        break;
                    default:
                        return ;
                }
            }
            else
                 ainum = 0;
        }
    }
}
