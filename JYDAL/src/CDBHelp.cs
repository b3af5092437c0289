/*
 * Two database helper classes pass a connection string and provider type, kept in static fields,
 * to the shared DbUtility base along with a fixed name: jyems.sql for CDBHelp and jyemshistory.sql
 * for CDB2Help. Those static fields must be set before any helper is constructed.
 */
using System;
using System.Data.Common;
using JYModel;

using System.Data.OleDb;
using JYDBUtility;

namespace JYDAL
{
    public class CDBHelp : JYDBUtility.DbUtility
    {
        public static string ConnStr;
        public static JYDBUtility.DbProviderType ProviderType;
        public CDBHelp()
            : base(ConnStr, ProviderType, "jyems.sql")
        {
        }
    }
    public class CDB2Help : JYDBUtility.DbUtility
    {
        public static string ConnStr;
        public static JYDBUtility.DbProviderType ProviderType;
        public CDB2Help()
            : base(ConnStr, ProviderType, "jyemshistory.sql")
        {
        }
    }
    internal static class SqlText
    {
        public static string Escape(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Null comes back as null; otherwise backslashes and single quotes are doubled for
            // splicing into a quoted SQL literal, so a'b\c becomes a''b\\c.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
