using System;
using System.IO;

namespace JYUtil.Methord
{
    public sealed partial class Str
    {
        /// <summary>
        /// 码表之外的汉字查 Config\PinYin.txt（每行：汉字 拼音首字母），没有则返回空
        /// </summary>
        private static string ResolvePinYinByFile(string text)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "PinYin.txt");
            if (!File.Exists(file)) return string.Empty;
            // The file is read again on every call, and the first matching line wins.
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Lines with fewer than two fields are ignored, and the character must match
                // exactly.
                if (parts.Length > 1 && parts[0] == text) return parts[1];
            }
            return string.Empty;
        }

        /// <summary>
        /// 带前缀的唯一编号
        /// </summary>
        public static string Unique(string prefix)
        {
            return prefix + IdGenerator.Gen();
        }
    }
}
