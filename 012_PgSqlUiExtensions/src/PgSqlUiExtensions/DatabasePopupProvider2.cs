/*
 * Database and schema context menu that only binds DatabasePopupProvider to the PostgreSQL
 * provider id.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;
using Devart.Shell.Common;

namespace PgSqlUiExtensions
{
    internal class DatabasePopupProvider2 : DatabasePopupProvider
    {
        public DatabasePopupProvider2()
            : base(Constants.PgSqlProviderId)
        {
        }
    }
}
