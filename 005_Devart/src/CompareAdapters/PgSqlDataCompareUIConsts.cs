/*
 * Holds the PostgreSQL data-compare identifiers that the shared compare UI reads: command group,
 * context prefix, provider id, and a module id taken from the GUID of the PgSqlDataCompareModule
 * type. A single instance is built when the class is initialized and returned by GetInstance, and
 * the private constructor keeps others from being made.
 */
using System;
using Devart.DbForge.Compare;
using Devart.DbForge.PostgreSql;

namespace CompareAdapters
{
	internal sealed class PgSqlDataCompareUIConsts : CompareUIConsts
	{
		private static readonly PgSqlDataCompareUIConsts instance = new PgSqlDataCompareUIConsts();

		private PgSqlDataCompareUIConsts()
		{
		}

		public static PgSqlDataCompareUIConsts GetInstance()
		{
			return instance;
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
                return typeof(PgSqlDataCompareModule).GUID;
            }
        }

        public override Guid ProviderId
        {
            get
            {
                return Devart.DbForge.Constants.PgSqlProviderId;
            }
        }
    }
}
