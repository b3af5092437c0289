using System;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace JYDBUtility
{
    public enum DbProviderType : byte
    {
        SQLite = 0
    }

    /// <summary>
    /// SQLite 数据访问。连接串中的 Data Source 路径可用 \ 分隔；
    /// 数据库文件不存在时新建并执行内嵌的建表脚本（db/*.sql）。
    /// 写操作成功返回 "OK"，失败返回错误信息；查询失败返回 null。
    /// </summary>
    public class DbUtility : IDisposable
    {
        private readonly SqliteConnection m_conn;

        public DbUtility(string connStr, DbProviderType providerType, string schema = null)
        {
            SqliteConnectionStringBuilder sb = new SqliteConnectionStringBuilder(connStr);
            // Backslashes become the platform separator, so a Windows-style path also works on
            // other systems.
            string file = sb.DataSource.Trim().Replace('\\', Path.DirectorySeparatorChar);
            sb.DataSource = file;
            string dir = Path.GetDirectoryName(Path.GetFullPath(file));
            Directory.CreateDirectory(dir);
            // This must run before Open, which creates the file. A zero-length file also counts as
            // new.
            bool isnew = !File.Exists(file) || new FileInfo(file).Length == 0;
            m_conn = new SqliteConnection(sb.ConnectionString);
            m_conn.Open();
            // schema is a manifest resource name. With no schema, a new file gets no tables.
            if (isnew && schema != null)
            {
                using (Stream s = typeof(DbUtility).Assembly.GetManifestResourceStream(schema))
                using (StreamReader r = new StreamReader(s))
                using (SqliteCommand cmd = new SqliteCommand(r.ReadToEnd(), m_conn))
                    cmd.ExecuteNonQuery();
            }
        }

        public DataTable SelectDataTableExec(string table, string fields, string where = null, CDbInParam[] paras = null)
        {
            // Empty fields selects every column.
            string sql = string.Format("SELECT {0} FROM {1}", string.IsNullOrEmpty(fields) ? "*" : fields, table);
            if (!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            try
            {
                using (SqliteCommand cmd = CreateCommand(sql, paras))
                using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                {
                    DataTable dt = new DataTable(table);
                    da.Fill(dt);
                    return dt;
                }
            }
            catch (Exception)
            {
                // Any failure gives null. Callers treat null like an empty result.
                return null;
            }
        }

        public string InsertDataExec(string table, CDbInParam[] paras)
        {
            return Execute(InsertSql("INSERT", table, paras), paras, false);
        }

        public string ReplaceDataExec(string table, CDbInParam[] paras)
        {
            return Execute(InsertSql("REPLACE", table, paras), paras, false);
        }

        /// <summary>
        /// 未更新到任何行时返回 "记录不存在"
        /// </summary>
        public string UpdateDataExec(string table, CDbInParam[] paras, string where)
        {
            // Values bind as @p0, @p1… by position, so Name appears only as column text.
            string sql = string.Format("UPDATE {0} SET {1}", table, string.Join(",", paras.Select((p, i) => p.Name + "=@p" + i)));
            if (!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            // needrow makes zero updated rows return "记录不存在" instead of "OK".
            return Execute(sql, paras, true);
        }

        public string DeleteDataExec(string table, string where)
        {
            string sql = "DELETE FROM " + table;
            if (!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            // A null or empty where deletes every row in the table. Deleting nothing still returns
            // "OK".
            return Execute(sql, null, false);
        }

        public string InsertDataTabel(string table, DataTable dt, CDbInParam[] paras)
        {
            return ExecuteTable(InsertSql("INSERT", table, paras), dt, paras);
        }

        public string ReplaceDataTabel(string table, DataTable dt, CDbInParam[] paras)
        {
            return ExecuteTable(InsertSql("REPLACE", table, paras), dt, paras);
        }

        public void Dispose()
        {
            m_conn.Dispose();
        }

        private static string InsertSql(string verb, string table, CDbInParam[] paras)
        {
            return string.Format("{0} INTO {1} ({2}) VALUES ({3})", verb, table,
                string.Join(",", paras.Select(p => p.Name)), string.Join(",", paras.Select((p, i) => "@p" + i)));
        }

        private string Execute(string sql, CDbInParam[] paras, bool needrow)
        {
            try
            {
                using (SqliteCommand cmd = CreateCommand(sql, paras))
                {
                    int n = cmd.ExecuteNonQuery();
                    return needrow && n == 0 ? "记录不存在" : "OK";
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 在一个事务中逐行写入 dt
        /// </summary>
        private string ExecuteTable(string sql, DataTable dt, CDbInParam[] paras)
        {
            try
            {
                using (SqliteTransaction tran = m_conn.BeginTransaction())
                using (SqliteCommand cmd = CreateCommand(sql, paras))
                {
                    // Without Commit, disposing the transaction discards every row written so far.
                    // A failure on any row therefore writes none of dt.
                    cmd.Transaction = tran;
                    foreach (DataRow dr in dt.Rows)
                    {
                        for (int i = 0; i < paras.Length; i++)
                            cmd.Parameters[i].Value = ToDbValue(dr[paras[i].Name]);
                        cmd.ExecuteNonQuery();
                    }
                    // An empty dt commits nothing and returns "OK".
                    tran.Commit();
                    return "OK";
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private SqliteCommand CreateCommand(string sql, CDbInParam[] paras)
        {
            SqliteCommand cmd = new SqliteCommand(sql, m_conn);
            if (paras != null)
            {
                for (int i = 0; i < paras.Length; i++)
                {
                    // DateTime is declared as String because ToDbValue turns it into text.
                    SqliteParameter p = new SqliteParameter("@p" + i, paras[i].DbType == DbType.DateTime ? DbType.String : paras[i].DbType);
                    p.Value = ToDbValue(paras[i].Value);
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 时间一律存为 yyyy-MM-dd HH:mm:ss 文本，以便按字符串比较时间范围
        /// </summary>
        private static object ToDbValue(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            return value;
        }
    }
}
