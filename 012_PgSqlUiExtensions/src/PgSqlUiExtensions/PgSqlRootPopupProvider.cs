/*
 * Root-level context menu for PostgreSQL connections; it only binds RootPopupProvider to the
 * PostgreSQL provider id.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.Shell;
using Devart.Shell.Common;

namespace PgSqlUiExtensions
{
    internal class PgSqlRootPopupProvider : RootPopupProvider
    {
        public PgSqlRootPopupProvider()
            : base(Constants.PgSqlProviderId)
        {
        }
    }
}
