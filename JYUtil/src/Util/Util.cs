using System;

namespace JYUtil.Util
{
    /// <summary>
    /// 类型转换，转换失败返回默认值
    /// </summary>
    public static class Util
    {
        public static string ToString(object value)
        {
            // null and DBNull both become "", so the converters below return their default for
            // them.
            if (value == null || value == DBNull.Value) return "";
            return value.ToString();
        }

        public static short ToInt16(object value, short def = 0)
        {
            short res;
            // Parsing uses the current culture. "1.5" or "3.0" fails here and gives def.
            return short.TryParse(ToString(value), out res) ? res : def;
        }

        public static int ToInt32(object value, int def)
        {
            int res;
            return int.TryParse(ToString(value), out res) ? res : def;
        }

        public static double ToDouble(object value, double def)
        {
            double res;
            // The decimal separator follows the current culture.
            return double.TryParse(ToString(value), out res) ? res : def;
        }

        public static DateTime ToDateTime(object value)
        {
            // A boxed DateTime passes through unchanged. Other values are parsed as text.
            if (value is DateTime) return (DateTime)value;
            DateTime res;
            return DateTime.TryParse(ToString(value), out res) ? res : DateTime.MinValue;
        }
    }
}
