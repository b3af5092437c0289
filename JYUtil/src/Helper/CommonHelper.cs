using System;
using System.Text;
using JYUtil.Methord;

namespace JYUtil.Helper
{
    public static class CommonHelper
    {
        static readonly Random m_rand = new Random();

        /// <summary>
        /// len 位随机数字
        /// </summary>
        public static string RndNum(int len)
        {
            StringBuilder sb = new StringBuilder();
            // Random is not thread-safe, so the shared instance is locked. Each digit is 0..9, and
            // a len of 0 or less gives an empty string.
            lock (m_rand)
                for (int i = 0; i < len; i++) sb.Append(m_rand.Next(10));
            return sb.ToString();
        }
    }

    public static class CPinYinHelper
    {
        public static string GetPinYin(string text)
        {
            return Str.PinYin(text);
        }
    }
}
