using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JYUtil.Security
{
    /// <summary>
    /// DES 加密/解密（Base64 文本）
    /// </summary>
    public static class CDESEncrypt
    {
        /// <summary>
        /// DES needs an 8-byte key and an 8-byte IV. Both come from 8-character ASCII literals.
        /// </summary>
        static readonly byte[] m_key = Encoding.ASCII.GetBytes("JYDAMKEY");
        static readonly byte[] m_iv = Encoding.ASCII.GetBytes("JYDAM_IV");

        public static string Encrypt(string text)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                // The CryptoStream must be disposed before ms.ToArray so that the final padded
                // block is flushed.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(m_key, m_iv), CryptoStreamMode.Write))
                {
                    // A null text counts as empty. Output is padded to whole 8-byte blocks: 5
                    // bytes of text give 8 bytes, which is 12 Base64 characters.
                    byte[] data = Encoding.UTF8.GetBytes(text ?? "");
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string text)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(m_key, m_iv), CryptoStreamMode.Write))
                {
                    // Text that is not Base64 throws FormatException. Data made with another key
                    // fails when the stream is disposed.
                    byte[] data = Convert.FromBase64String(text ?? "");
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
