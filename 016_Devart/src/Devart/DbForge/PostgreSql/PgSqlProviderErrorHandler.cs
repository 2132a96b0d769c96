/*
 * Adjusts provider error reporting for PostgreSQL. A PgSqlException whose error carries both a
 * message and a detail message is shown as the error's string form, a new line, then the detail.
 * Any other exception falls back to the base handler. An exception counts as a message exception
 * when the base check passes or it is a ProxyException or VioException.
 */
using System;
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.PostgreSql
{
    public class PgSqlProviderErrorHandler : ProviderErrorHandler
    {
        public PgSqlProviderErrorHandler(object databaseProviderModule)
            : base(databaseProviderModule)
        {
        }

        public override string GetCustomMessage(Exception ex)
        {
            Devart.Data.PostgreSql.PgSqlException pgsqlException = ex as Devart.Data.PostgreSql.PgSqlException;
            if (pgsqlException != null && !string.IsNullOrEmpty(pgsqlException.Error?.Message) && !string.IsNullOrEmpty(pgsqlException.Error?.DetailMessage))
            {
                return string.Format("{0}{1}{2}", pgsqlException.Error?.ToString(), Environment.NewLine, pgsqlException.Error?.DetailMessage);
            }
            return base.GetCustomMessage(ex);
        }

        public override bool IsMessageException(object sender, Exception ex)
        {
            return base.IsMessageException(sender, ex) || ex is Devart.Common.ProxyException || ex is Devart.Common.VioException;
        }
    }
}
