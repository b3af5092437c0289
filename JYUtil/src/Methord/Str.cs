/*
 * Converts Chinese text to lowercase letters one character at a time. PinYin walks the string, and
 * ResolvePinYin encodes each character with code page 936, passes single-byte characters through,
 * and turns two-byte characters into a numeric code. ResolvePinYinByCode maps that code to one
 * uppercase letter through fixed ranges, and ResolvePinYin falls back to ResolvePinYinByFile when
 * no range matches.
 */
using System;
using System.Text;

namespace JYUtil.Methord
{
    public sealed partial class Str
    {
        public static string Empty => string.Empty;

        /// <summary>
        /// 转换为拼音
        /// </summary>
        /// <example>胡锦涛转换后的转为:hujintao</example>
        /// <param name="chineseText"></param>
        /// <returns></returns>
        public static string PinYin(string chineseText)
        {
            // Null, empty or whitespace-only input returns an empty string before any encoding
            // work.
            if (string.IsNullOrWhiteSpace(chineseText)) return string.Empty;

            StringBuilder spellTotal = new StringBuilder();
            
            foreach (char text in chineseText)
                spellTotal.AppendFormat("{0}", ResolvePinYin(text));
            // The code table yields uppercase letters, so lowering here also lowers any
            // passed-through ASCII letters.
            return spellTotal.ToString().ToLower();

        }

        /// <summary>
        /// 转换拼音
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string ResolvePinYin(char text)
        {
            // 码表按 GB2312 编码排列
            byte[] bytes = Encoding.GetEncoding(936).GetBytes(text.ToString());

            //如果是字母则直接返回
            if (bytes[0] <= 127) return text.ToString();

            // The two bytes are combined high byte first; for example, bytes 0xB0 and 0xA1 give
            // 176*256+161 = 45217, the first value of the A range.
            ushort unicode = (ushort)(bytes[0] * 256 + bytes[1]);

            string pinyin = ResolvePinYinByCode(unicode);

            // An empty result from the table selects the file lookup.
            if (!string.IsNullOrWhiteSpace(pinyin)) return pinyin;

            return ResolvePinYinByFile(text.ToString());


        }


        /// <summary>
        /// 根据拼音码表获取拼音字母
        /// </summary>
        /// <param name="unicode"></param>
        /// <returns></returns>
        private static string ResolvePinYinByCode(ushort unicode)
        {
            if (unicode >= 45217 && unicode <= 45252) return "A";
            //对45464代码进行了特殊处理
            if (unicode >= 45253 && unicode <= 45760 && unicode != 45464) return "B";
            if (unicode >= 45761 && unicode <= 46317) return "C";
            if (unicode >= 46318 && unicode <= 46825) return "D";
            if (unicode >= 46826 && unicode <= 47009) return "E";
            if (unicode >= 47010 && unicode <= 47296) return "F";
            if (unicode >= 47297 && unicode <= 47613) return "G";
            if (unicode >= 47614 && unicode <= 48118) return "H";
            if (unicode >= 48119 && unicode <= 49061) return "J";
            if (unicode >= 49062 && unicode <= 49323) return "K";
            if (unicode >= 49324 && unicode <= 49895) return "L";
            if (unicode >= 49896 && unicode <= 50370) return "M";
            if (unicode >= 50371 && unicode <= 50613) return "N";
            if (unicode >= 50614 && unicode <= 50621) return "O";
            if (unicode >= 50622 && unicode <= 50905) return "P";
            if (unicode >= 50906 && unicode <= 51386) return "Q";
            if (unicode >= 51387 && unicode <= 51445) return "R";
            if (unicode >= 51446 && unicode <= 52217) return "S";
            if (unicode >= 52218 && unicode <= 52697) return "T";
            if (unicode >= 52698 && unicode <= 52979) return "W";
            if (unicode >= 52980 && unicode <= 53640) return "X";
            if (unicode >= 53689 && unicode <= 54480) return "Y";
            if (unicode >= 54481 && unicode <= 55289) return "Z";
            // Values outside every range return empty. These include 45464 and the gap from 53641
            // to 53688 between the X and Y ranges.
            return string.Empty;
        }


    }
}
