// 替身：代替只能在 Windows 上运行的 OLE DB / Jet 提供程序（System.Data.OleDb, Microsoft.Jet.OLEDB.4.0）。
// 连接字符串里 Data Source 指定的文件作为 SQLite 数据库打开，SQL 由 Microsoft.Data.Sqlite 执行；
// 路径中的 \ 按 Windows 的习惯当作路径分隔符。
// Provider 和 Jet OLEDB:Database Password 不传下去：SQLite 文件没有 Jet 密码。
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// 数据库连接：打开 Data Source 指定的 SQLite 文件
    /// </summary>
    public class OleDbConnection : SqliteConnection
    {
        /// <summary>
        /// A missing file is created as an empty database here, unlike Jet, which fails to open an
        /// .mdb that does not exist.
        /// </summary>
        public OleDbConnection(string connectionString)
            : base(new SqliteConnectionStringBuilder
            {
                DataSource = new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"].ToString().Replace('\\', '/')
            }.ToString())
        {
        }
    }

    /// <summary>
    /// 在连接上执行 CommandText
    /// </summary>
    public class OleDbCommand : SqliteCommand
    {
    }

    /// <summary>
    /// 用 SelectCommand 填充 DataTable
    /// </summary>
    public class OleDbDataAdapter : DbDataAdapter
    {
    }
}
