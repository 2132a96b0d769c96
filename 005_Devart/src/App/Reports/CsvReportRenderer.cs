/*
 * Supplies the PostgreSQL-specific parts of the CSV data comparison report: the provider to use, a
 * server name made of the host alone, and label/value rows describing a database side. Host and
 * port are each read by parsing the connection string again.
 */
using System;
using System.Collections.Generic;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.Compare.Report;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace App.Reports
{
	internal sealed class CsvReportRenderer : DataComparisonCsvReportRenderer<DataComparisonObject>
	{
		public CsvReportRenderer(ComparisonReportOptionGroup optionGroup, DataComparison comparison, IDataSerializer serializer, IDmlGenerator dmlGenerator)
			: base(optionGroup, comparison, serializer, dmlGenerator)
		{
		}

		protected override string GetServerName(string connectionString)
		{
			return new PgSqlConnectionStringBuilder(connectionString).Host;
		}

		protected override IDatabaseProvider GetProvider(IDatabaseProviderService providerService)
		{
			return providerService[Constants.PgSqlProviderId];
		}

		protected override List<string[]> GetProviderInfo(IMetadataProvider provider)
		{
			List<string[]> info = new List<string[]>();
			if (provider.Type == StorageTypes.Database)
			{
				DatabaseMetadataProvider dbProvider = provider as DatabaseMetadataProvider;
				// The Database row shows the provider's schema name rather than the connection
				// string's database. Four rows are returned and the base method is skipped.
				info.Add(new string[] { GlossaryRes.Database, dbProvider.SchemaName });
				info.Add(new string[] { PgSqlCompareSR.CmdLineHost, GetServerName(dbProvider.ConnectionSupport.ConnectionString) });
				info.Add(new string[] { PgSqlCompareSR.CmdLinePort, GetPort(dbProvider.ConnectionSupport.ConnectionString) });
				info.Add(new string[] { CompareSR.CmdLineServerVersion, dbProvider.ServerInformation.ServerVersion });
				return info;
			}
			// Non-database storage falls back to the base renderer's rows.
			return base.GetProviderInfo(provider);
		}

		private string GetPort(string connectionString)
		{
			return new PgSqlConnectionStringBuilder(connectionString).Port.ToString();
		}
	}
}
