using System.Data;

namespace JYDBUtility
{
    /// <summary>
    /// 一个 SQL 参数：类型、值与列名（列名同时作为参数名）
    /// </summary>
    public class CDbInParam
    {
        public DbType DbType;
        public object Value;
        /// <summary>
        /// Name is written into the SQL text as the column name. Batch writes also use it to find
        /// the DataTable column.
        /// </summary>
        public string Name;

        public CDbInParam(DbType type, object value, string name)
        {
            DbType = type;
            Value = value;
            Name = name;
        }

        /// <summary>
        /// 只有列，值由 DataTable 的行给出
        /// </summary>
        public CDbInParam(DbType type, string name)
            : this(type, null, name)
        {
        }

        /// <summary>
        /// 按参数列建一个空表，供批量写入
        /// </summary>
        public static DataTable CreateDataTable(CDbInParam[] paras)
        {
            DataTable dt = new DataTable();
            foreach (CDbInParam p in paras)
                dt.Columns.Add(p.Name, typeof(object));
            return dt;
        }
    }
}
