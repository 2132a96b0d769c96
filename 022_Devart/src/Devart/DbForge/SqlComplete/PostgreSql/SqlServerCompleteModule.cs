/*
 * Registers the completion module for the PostgreSQL provider id and names the option group it
 * reads.
 */
using System;
using System.Runtime.InteropServices;
using Devart.DbForge;
using Devart.Shell;

namespace Devart.DbForge.SqlComplete.PostgreSql
{
    [Module("3ECB264E-5041-45A4-9B3C-2778A8061DA5", false)]
    [Guid("3ECB264E-5041-45A4-9B3C-2778A8061DA5")]
    internal class SqlServerCompleteModule : SqlCompleteBaseModule
    {
        public SqlServerCompleteModule()
            : base(Constants.PgSqlProviderId)
        {
        }

        protected override string OptionGroupId
        {
            // Returns a fixed group id used by the base module.
            get { return "SqlCompleteOptions"; }
        }
    }
}
