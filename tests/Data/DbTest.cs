using JYDAL;
using JYDBUtility;

namespace JYTests.Data
{
    /// <summary>
    /// 两个库都用程序写入的连接串形式，指向临时目录下的 db\
    /// </summary>
    public abstract class DbTest : TempDirTest
    {
        protected DbTest()
        {
            // Relative paths, written the way the program writes them. They resolve against the
            // current directory, so each test gets a fresh database.
            CDBHelp.ConnStr = @"Data Source= .\db\jyems.db";
            CDBHelp.ProviderType = DbProviderType.SQLite;
            CDB2Help.ConnStr = @"Data Source= .\db\jyemshistory.db";
            CDB2Help.ProviderType = DbProviderType.SQLite;
        }

        protected static int Count(string table, string where = null)
        {
            // Where null counts every row in the table.
            using (CDBHelp h = new CDBHelp())
                return h.SelectDataTableExec(table, "", where).Rows.Count;
        }

        protected static int Count2(string table, string where = null)
        {
            using (CDB2Help h = new CDB2Help())
                return h.SelectDataTableExec(table, "", where).Rows.Count;
        }
    }
}
