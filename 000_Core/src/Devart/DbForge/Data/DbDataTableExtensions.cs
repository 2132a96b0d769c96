using System.Runtime.CompilerServices;

namespace Devart.DbForge.Data
{
    /// <summary>Keeps the <see cref="DbDataTableInfo"/> of each data table.</summary>
    public static class DbDataTableExtensions
    {
        private static readonly ConditionalWeakTable<IDbDataTable, DbDataTableInfo> infos = new ConditionalWeakTable<IDbDataTable, DbDataTableInfo>();

        public static DbDataTableInfo GetInfo(this IDbDataTable table) => infos.GetValue(table, t => new DbDataTableInfo());
    }
}
