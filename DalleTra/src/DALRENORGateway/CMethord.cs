using System;

namespace DalleTra.DALRENORGateway
{
    /// <summary>
    /// 网关数据字节转换：高字节在前；32 位值默认高字在前，inverse 为 true 时低字在前。
    /// </summary>
    public static class CMethord
    {
        public static short bytetos16(byte[] src, int offset)
        {
            return (short)((src[offset] << 8) | src[offset + 1]);
        }

        public static ushort bytetou16(byte[] src, int offset)
        {
            return (ushort)((src[offset] << 8) | src[offset + 1]);
        }

        static uint bytetou32(byte[] src, int offset, bool inverse)
        {
            uint hi = bytetou16(src, offset);
            uint lo = bytetou16(src, offset + 2);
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
    }
}
