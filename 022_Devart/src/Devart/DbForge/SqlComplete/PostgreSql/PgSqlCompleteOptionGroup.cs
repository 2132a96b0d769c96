/*
 * Adds a persisted PostgreSQL completion option group to the shared completion options.
 */
using System.ComponentModel;
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete.PostgreSql
{
    [OptionGroup(Name = "SqlCompletePgSql")]
    public class PgSqlCompleteOptionGroup : SqlCompleteOptionGroup
    {
        /// <summary>
        /// Off by default; the value is stored between sessions.
        /// </summary>
        [DefaultValue(false)]
        [Persistent]
        public bool IncludeDefaultSchema;

        public PgSqlCompleteOptionGroup(IIocContainer container)
            : base(container)
        {
        }
    }
}
