using System;
using System.Text;

namespace JYModbus
{
    /// <summary>
    /// 功能码。1 到 0x10 为标准 Modbus 功能码，30 起为固件自定义码（同 DalleTra.DALRENORModbus.CModbusCode）。
    /// </summary>
    public enum CModbusCode
    {
        None = 0,

        ReadCoil = 0x01,      //读线圈 DO
        ReadDI = 0x02,        //读离散量 DI
        ReadHolding = 0x03,   //读保持寄存器 AO
        ReadInput = 0x04,     //读输入寄存器 AI
        WriteCoil = 0x05,     //写线圈
        WriteReg = 0x06,      //写寄存器
        WriteCoils = 0x0F,    //写多个线圈
        WriteRegs = 0x10,     //写多个寄存器

        GPRSCode = 30,        //固件特别响应透传AT指令（信号强度 AT+CSQ）
        LoraCode = 31,        //固件特别响应透传无线指令
        Error = 100,          //错误（异常应答）
        Wait = 101,           //等待（帧未收全）

        // LoRa 节点指令（经网关转发，0x100 | CRFCode 功能码）。网关转发的帧格式不在本编解码中，DealMasterSnd 对其返回 null。
        ReadDOStatus = 0x10B,
        ReadDIStatus = 0x10C,
        ReadAllStatus = 0x10D,
        WriteDOAll = 0x11F,
        WriteDOOpen = 0x120,
        WriteDOClose = 0x121,
    }

    /// <summary>
    /// 一次 Modbus 请求或应答。应答中 regnum 对线圈/离散量读为字节数，对寄存器读为寄存器数；
    /// strinfo 为整帧（含 CRC）的十六进制串，长度的一半即帧字节数。
    /// </summary>
    public class CModbusReg
    {
        public int addr;
        public CModbusCode code = CModbusCode.None;
        public int regstart;
        public int regnum;
        public byte[] vbyte;
        public string strinfo = "";
        public string sn = "";

        public CModbusReg()
        {
        }
        public CModbusReg(int addr, CModbusCode code, int regstart, int regnum)
        {
            this.addr = addr;
            this.code = code;
            this.regstart = regstart;
            this.regnum = regnum;
        }
        public CModbusReg(int addr, CModbusCode code, int regstart, int regnum, byte[] vbyte)
            : this(addr, code, regstart, regnum)
        {
            this.vbyte = vbyte;
        }
        /// <summary>
        /// LoRa 节点指令：unid 为节点编号
        /// </summary>
        public CModbusReg(int addr, CModbusCode code, string unid, byte[] vbyte)
        {
            this.addr = addr;
            this.code = code;
            this.sn = unid;
            this.vbyte = vbyte;
        }
    }

    /// <summary>
    /// 主站编解码：RTU 帧 [地址][功能码][数据][CRC16 低字节在前]，经 TCP 传输。
    /// GPRS 信号请求/应答（功能码 30）：[地址][30][字节数][AT 文本]，应答文本如 "+CSQ: 23,99"。
    /// </summary>
    public static class CModbus
    {
        /// <summary>
        /// 生成请求帧，无法生成时返回 null
        /// </summary>
        public static byte[] DealMasterSnd(CModbusReg mreg)
        {
            if (mreg == null)
                return null;
            byte[] data;
            switch (mreg.code)
            {
                case CModbusCode.ReadCoil:
                case CModbusCode.ReadDI:
                case CModbusCode.ReadHolding:
                case CModbusCode.ReadInput:
                    data = new byte[4];
                    CMethord.Convertu16Tobyte(ref data, 0, (ushort)mreg.regstart);
                    CMethord.Convertu16Tobyte(ref data, 2, (ushort)mreg.regnum);
                    break;
                case CModbusCode.WriteCoil:
                case CModbusCode.WriteReg:
                    if (mreg.vbyte == null || mreg.vbyte.Length < 2)
                        return null;
                    data = new byte[4];
                    CMethord.Convertu16Tobyte(ref data, 0, (ushort)mreg.regstart);
                    data[2] = mreg.vbyte[0];
                    data[3] = mreg.vbyte[1];
                    break;
                case CModbusCode.WriteCoils:
                case CModbusCode.WriteRegs:
                    {
                        int cnt = mreg.code == CModbusCode.WriteCoils ? (mreg.regnum + 7) / 8 : mreg.regnum * 2;
                        if (mreg.regnum <= 0 || mreg.vbyte == null || mreg.vbyte.Length < cnt)
                            return null;
                        data = new byte[5 + cnt];
                        CMethord.Convertu16Tobyte(ref data, 0, (ushort)mreg.regstart);
                        CMethord.Convertu16Tobyte(ref data, 2, (ushort)mreg.regnum);
                        data[4] = (byte)cnt;
                        Array.Copy(mreg.vbyte, 0, data, 5, cnt);
                    }
                    break;
                case CModbusCode.GPRSCode:
                    {
                        byte[] at = mreg.vbyte ?? Encoding.ASCII.GetBytes("AT+CSQ");
                        data = new byte[1 + at.Length];
                        data[0] = (byte)at.Length;
                        Array.Copy(at, 0, data, 1, at.Length);
                    }
                    break;
                default:
                    return null;
            }
            byte[] frame = new byte[data.Length + 4];
            frame[0] = (byte)mreg.addr;
            frame[1] = (byte)mreg.code;
            Array.Copy(data, 0, frame, 2, data.Length);
            ushort crc = CRC16(frame, 0, frame.Length - 2);
            frame[frame.Length - 2] = (byte)(crc & 0xff);
            frame[frame.Length - 1] = (byte)(crc >> 8);
            mreg.strinfo = CMethord.ToHexString(frame, 0, frame.Length);
            return frame;
        }

        /// <summary>
        /// 解析从站应答。返回 null：缓冲区头部不是 addr 的应答帧（调用者丢弃 1 字节）；
        /// code 为 Wait：帧未收全；code 为 Error：异常应答。
        /// </summary>
        public static CModbusReg DealMasterRcv(byte[] buf, int addr)
        {
            if (buf == null || buf.Length < 2)
                return new CModbusReg(addr, CModbusCode.Wait, 0, 0);
            if (buf[0] != (byte)addr)
                return null;
            int fc = buf[1];
            int len;
            if ((fc & 0x80) != 0)
                len = 5;
            else
            {
                switch (fc)
                {
                    case 0x01:
                    case 0x02:
                    case 0x03:
                    case 0x04:
                    case 30:
                        if (buf.Length < 3)
                            return new CModbusReg(addr, CModbusCode.Wait, 0, 0);
                        len = 5 + buf[2];
                        break;
                    case 0x05:
                    case 0x06:
                    case 0x0F:
                    case 0x10:
                        len = 8;
                        break;
                    default:
                        return null;
                }
            }
            if (buf.Length < len)
                return new CModbusReg(addr, CModbusCode.Wait, 0, 0);
            ushort crc = CRC16(buf, 0, len - 2);
            if (buf[len - 2] != (byte)(crc & 0xff) || buf[len - 1] != (byte)(crc >> 8))
                return null;

            CModbusReg reg = new CModbusReg(addr, (CModbusCode)fc, 0, 0);
            reg.strinfo = CMethord.ToHexString(buf, 0, len);
            if ((fc & 0x80) != 0)
            {
                reg.code = CModbusCode.Error;
                reg.vbyte = new byte[] { buf[2] };
                return reg;
            }
            switch (fc)
            {
                case 0x01:
                case 0x02:
                case 0x03:
                case 0x04:
                case 30:
                    reg.vbyte = new byte[buf[2]];
                    Array.Copy(buf, 3, reg.vbyte, 0, buf[2]);
                    reg.regnum = (fc == 0x03 || fc == 0x04) ? buf[2] / 2 : buf[2];
                    if (fc == 30)
                        reg.addr = GetCSQ(Encoding.ASCII.GetString(reg.vbyte));
                    break;
                case 0x05:
                case 0x06:
                    reg.regstart = (buf[2] << 8) | buf[3];
                    reg.regnum = 1;
                    reg.vbyte = new byte[] { buf[4], buf[5] };
                    break;
                default:
                    reg.regstart = (buf[2] << 8) | buf[3];
                    reg.regnum = (buf[4] << 8) | buf[5];
                    reg.vbyte = new byte[0];
                    break;
            }
            return reg;
        }

        /// <summary>
        /// "+CSQ: 23,99" 取 23，无法识别时 99（未知）
        /// </summary>
        static int GetCSQ(string text)
        {
            int i = text.IndexOf(':') + 1;
            while (i < text.Length && text[i] == ' ')
                i++;
            int v = 0, n = 0;
            for (; i < text.Length && char.IsDigit(text[i]); i++, n++)
                v = v * 10 + (text[i] - '0');
            return n > 0 ? v : 99;
        }

        /// <summary>
        /// Modbus CRC16（多项式 0xA001，初值 0xFFFF）
        /// </summary>
        public static ushort CRC16(byte[] buf, int offset, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= buf[i];
                for (int j = 0; j < 8; j++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }
    }
}
