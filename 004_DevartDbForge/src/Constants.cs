/*
 * Holds PostgreSQL-specific identifiers on top of the shared constants: document factory, module
 * and parser IDs as GUID strings, some of them repeated as parsed Guid fields, string keys for
 * properties and settings, default schema and collation names, and server version thresholds
 * encoded as integers.
 */
using System;

using Devart.Common;

namespace Devart.DbForge
{
	public class Constants : CommonConstants
	{
		// CONSTANTS: PostgreSql Provider DocumentFactory IDs
		//-----------------------------------------------------------------------
		public const string PgSqlDocumentFactoryId = "4C4E7C38-7317-42E3-9FB0-FC850F2011DC";
		public const string PgSqlPlanDocumentFactoryId = "7ECF9663-618D-4208-BCAA-8024D1A20F71";
		public const string PgSqlProviderModuleId = "EB7F6353-C333-4356-A7CE-EAEB92D870D6";
		public const string PgSqlCompleteModuleId = "3ECB264E-5041-45A4-9B3C-2778A8061DA5";
		public const string PgSqlParserId = "7A9915DD-F095-4355-930F-3AC5C1AE34A8";
		public const string RedShiftParserId = "4288E823-BF82-4E8D-A78A-B7B02CEF55E6";
		public const string Sql = "PostgreSql";
		public const string BackupConnectionSupport = "BackupConnectionSupport";
		public const string CeConnectionSupport = "CeConnectionSupport";
		public const string Databases = "Databases";
		public const string CurrentUser = "CurrentUser";
		public const string SupportExclusionConstraint = "SupportExclusionConstraint";
		public const string SupportPgSqlServer = "SupportPgSqlServer";
		public const string ExecutionTimeout = "Default Command Timeout";
		/// <summary>
		/// This is the largest value below 15000000, so every 14.x encoding compares at or below it
		/// and 15.0 exceeds it.
		/// </summary>
		public const int PostgreSqlMaxSupportedVersion = 14999999;
		/// <summary>
		/// Versions are encoded as major * 1000000 + minor * 10000, so 9.6 becomes 9060000 and
		/// plain integer comparison orders them correctly.
		/// </summary>
		public const int PostgreSql140 = 14000000;
		public const int PostgreSql130 = 13000000;
		public const int PostgreSql120 = 12000000;
		public const int PostgreSql110 = 11000000;
		public const int PostgreSql10 = 10010000;
		public const int PostgreSql96 = 9060000;
		public const int PostgreSql95 = 9050000;
		public const int PostgreSql94 = 9040000;
		public const int PostgreSql93 = 9030000;
		public const int PostgreSql92 = 9020000;
		public const int PostgreSql91 = 9010000;
		public const int PostgreSql90 = 9000000;
		public const int PostgreSql84 = 8040000;
		public const int PostgreSql83 = 8030000;
		public const int PostgreSql81 = 8010000;
		public const int PostgreSql80 = 8000000;
		public const string DbObjectDescriberDataCompare = "DbObjectDescriberDataCompare";
		public const string RegValueRecentHosts = "Recent Hosts (PostgreSQL)";
		public const string RegValueRecentUsers = "Recent Users (PostgreSQL)";
		public const string IsAmazonRedshift = "IsAmazonRedshift";
		public const string PostGisInstalled = "PostGISInstalled";
		public const string EnvDocumentCategories = "EnvDocumentCategories";
		/// <summary>
		/// These are PostgreSQL's built-in names: the "default" collation, the "public" schema that
		/// new objects go to, and the "pg_catalog" system schema.
		/// </summary>
		public const string DefaultCollationName = "default";
		public const string DefaultSchemaName = "public";
		public const string SystemSchemaName = "pg_catalog";
		/// <summary>
		/// Holds the same string as OptionGroups.QueryProfiler, so both name the same options
		/// category.
		/// </summary>
		public const string QueryProfilerOptionCategory = "PostgreSqlProfiler";
		public const string CreateProcedureStatementSupport = "CreateProcedureStatementSupport";
		public const string IdentityOptionSupport = "IdentityOptionSupport";
		public const string ComputedOptionSupport = "ComputedOptionSupport";
		public const string PropertyUnpreparedExecute = "UnpreparedExecute";

		/// <summary>
		/// Parses the same GUID text as PgSqlProviderModuleId and Modules.PgSqlProviderGuid.
		/// </summary>
		public static readonly Guid PgSqlProviderModule = new Guid("EB7F6353-C333-4356-A7CE-EAEB92D870D6");
		/// <summary>
		/// Parses the same GUID text as PgSqlDocumentFactoryId, and the next field matches
		/// PgSqlPlanDocumentFactoryId.
		/// </summary>
		public static readonly Guid PgSqlDocumentFactoryGuid = new Guid("4C4E7C38-7317-42E3-9FB0-FC850F2011DC");
		public static readonly Guid PgSqlPlanDocumentFactoryGuid = new Guid("7ECF9663-618D-4208-BCAA-8024D1A20F71");
		/// <summary>
		/// Built from its numeric fields instead of parsed text, and it has no string twin in this
		/// class.
		/// </summary>
		public static readonly Guid PgSqlProviderId = new Guid(0x77a9b459, 0x6f15, 0x4675, 0x8e, 0x18, 0xcd, 0xd8, 0x8f, 0x58, 0xe3, 0x76);
	}

}
