/*
 * Column context menu bound to the PostgreSQL provider id; its behavior comes from
 * DbColumnPopupProvider.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;

namespace PgSqlUiExtensions
{
    internal class ColumnPopupProvider : DbColumnPopupProvider
    {
        public ColumnPopupProvider()
            : base(Constants.PgSqlProviderId)
        {
        }
    }
}
