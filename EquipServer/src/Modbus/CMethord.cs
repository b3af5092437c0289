using System;
using System.Text;

namespace JYModbus
{
    /// <summary>
    /// 字节转换。寄存器为高字节在前；32 位值默认高字在前（ABCD），inverse 为 true 时低字在前（CDAB）。
    /// </summary>
    public static class CMethord
    {
        public static short bytetos16(byte[] src, int offset)
        {
            return (short)((src[offset] << 8) | src[offset + 1]);
        }

        static uint bytetou32(byte[] src, int offset, bool inverse)
        {
            uint hi = (uint)((src[offset] << 8) | src[offset + 1]);
            uint lo = (uint)((src[offset + 2] << 8) | src[offset + 3]);
            return inverse ? (lo << 16) | hi : (hi << 16) | lo;
        }

        public static int bytetolong(byte[] src, int offset, bool inverse)
        {
            return (int)bytetou32(src, offset, inverse);
        }

        public static float bytetofloat(byte[] src, int offset, bool inverse)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(bytetou32(src, offset, inverse)), 0);
        }

        public static void Convertu16Tobyte(ref byte[] dst, int offset, ushort value)
        {
            dst[offset] = (byte)(value >> 8);
            dst[offset + 1] = (byte)(value & 0xff);
        }

        /// <summary>
        /// 十六进制串转字节，忽略空白，如 "01 03 2200"
        /// </summary>
        public static byte[] HexToByte(string hex)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in hex)
            {
                if (!char.IsWhiteSpace(c))
                    sb.Append(c);
            }
            byte[] ret = new byte[sb.Length / 2];
            for (int i = 0; i < ret.Length; i++)
                ret[i] = Convert.ToByte(sb.ToString(2 * i, 2), 16);
            return ret;
        }

        /// <summary>
        /// 字节转十六进制串（大写，无分隔符）
        /// </summary>
        public static string ToHexString(byte[] src, int offset, int count)
        {
            StringBuilder sb = new StringBuilder(count * 2);
            for (int i = offset; i < offset + count; i++)
                sb.Append(src[i].ToString("X2"));
            return sb.ToString();
        }
    }
}
