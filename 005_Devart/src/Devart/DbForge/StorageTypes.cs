using System;

namespace Devart.DbForge
{
    /// <summary>
    /// Kinds of comparison source or target. A live database is named Database, OnlineDatabase, DataConnection and
    /// (for the command line) PgSql by different callers: all are one value.
    /// </summary>
    [Flags]
    public enum StorageTypes
    {
        None = 0,
        Database = 1,
        OnlineDatabase = Database,
        DataConnection = Database,
        PgSql = Database,
        Server = 2
    }
}
