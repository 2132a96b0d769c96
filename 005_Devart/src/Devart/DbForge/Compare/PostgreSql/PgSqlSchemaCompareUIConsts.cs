/*
 * Schema-compare counterpart of the data-compare constants, sharing the same command group,
 * context prefix and provider id, while the module id is the GUID of PgSqlSchemaCompareModule. It
 * is exposed as one instance through Instance. The static field is declared last, but its
 * initializer still runs before the class is first used.
 */
using System;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.Compare.PostgreSql
{
	public sealed class PgSqlSchemaCompareUIConsts : CompareUIConsts
	{
		private PgSqlSchemaCompareUIConsts()
		{
		}

		public static PgSqlSchemaCompareUIConsts Instance
		{
			get { return _instance; }
		}

        public override string CommandGroup
        {
            get
            {
                return "PgSqlDatabaseCompare";
            }
        }

        public override string ContextPrefix
        {
            get
            {
                return "PostgreSql";
            }
        }

        public override Guid ModuleId
        {
            get
            {
                return typeof(PgSqlSchemaCompareModule).GUID;
            }
        }

        public override Guid ProviderId
        {
            get
            {
                return Devart.DbForge.Constants.PgSqlProviderId;
            }
        }

        private static readonly PgSqlSchemaCompareUIConsts _instance = new PgSqlSchemaCompareUIConsts();
    }
}
