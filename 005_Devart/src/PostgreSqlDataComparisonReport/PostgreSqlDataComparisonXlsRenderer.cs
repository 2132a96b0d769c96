/*
 * Customizes the data comparison spreadsheet report renderer for PostgreSQL. It gets the
 * PostgreSQL provider from the provider service by its id. For database sources, it fills the
 * report's source details from the connection string's host and port, plus the provider's schema
 * name and server version. Other source types use the base renderer's details.
 */
using System.Collections.Generic;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Report;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace PostgreSqlDataComparisonReport
{
	internal class PostgreSqlDataComparisonXlsRenderer : DataComparisonXlsReportRenderer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PostgreSqlDataComparisonXlsRenderer(ComparisonReportOptionGroup options, DataComparison comparison, Devart.DbForge.Compare.Cache.IDataSerializer dataSerializer, IDmlGenerator dmlGenerator)
			: base(options, comparison, dataSerializer, dmlGenerator)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override string GetServerName(string connectionString)
		{
			// Parses the whole connection string on each call and returns only its Host value.
			return new PgSqlConnectionStringBuilder(connectionString).Host;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override IDictionary<string, object> GetProviderInfo(IMetadataProvider metadataProvider)
		{
			// Only database-type providers are cast and read here; every other storage type keeps
			// the base details.
			if (metadataProvider.Type == StorageTypes.Database)
			{
				Dictionary<string, object> info = new Dictionary<string, object>();
				DatabaseMetadataProvider databaseProvider = metadataProvider as DatabaseMetadataProvider;
				info[GlossaryRes.Database] = databaseProvider.SchemaName;
				info[PgSqlCompareSR.CmdLineHost] = GetServerName(databaseProvider.ConnectionSupport.ConnectionString);
				// The port is stored as text, and GetPort parses the connection string a second
				// time to get it.
				info[PgSqlCompareSR.CmdLinePort] = GetPort(databaseProvider.ConnectionSupport.ConnectionString);
				info[CompareSR.CmdLineServerVersion] = databaseProvider.ServerInformation.ServerVersion;
				return info;
			}
			return base.GetProviderInfo(metadataProvider);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override IDatabaseProvider GetProvider(IDatabaseProviderService providerService)
		{
			return providerService[Constants.PgSqlProviderId];
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetPort(string connectionString)
		{
			// The numeric Port is turned into a string so the info dictionary holds it in text
			// form.
			return new PgSqlConnectionStringBuilder(connectionString).Port.ToString();
		}
	}
}
