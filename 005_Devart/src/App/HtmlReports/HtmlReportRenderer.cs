/*
 * Supplies the PostgreSQL-specific parts of the HTML data comparison report: the provider to use,
 * a host:port server name, and the table rows describing a database side. Database, host and port
 * come from parsing the provider's connection string with PgSqlConnectionStringBuilder, and the
 * version comes from the provider's server information.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.Compare.Report;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace App.HtmlReports
{
	internal sealed class HtmlReportRenderer : DataComparisonHtmlReportRenderer
	{
		public HtmlReportRenderer(ComparisonReportOptionGroup optionGroup, DataComparison comparison, IDataSerializer serializer, IDmlGenerator dmlGenerator)
			: base(optionGroup, comparison, serializer, dmlGenerator)
		{
		}

		protected override string GetProviderHtml(IMetadataProvider provider)
		{
			Dictionary<string, string> values = new Dictionary<string, string>();
			if (provider.Type == StorageTypes.Database)
			{
				DatabaseMetadataProvider dbProvider = provider as DatabaseMetadataProvider;
				PgSqlConnectionStringBuilder builder = new PgSqlConnectionStringBuilder(dbProvider.ConnectionSupport.ConnectionString);
				values.Add(GlossaryRes.Database, builder.Database);
				values.Add(PgSqlCompareSR.CmdLineHost, builder.Host);
				values.Add(PgSqlCompareSR.CmdLinePort, builder.Port.ToString());
				values.Add(CompareSR.CmdLineServerVersion, dbProvider.ServerInformation.ServerVersion);
			}

			// Only database storage adds entries, so any other storage type yields an empty
			// fragment.
			if (values.Count == 0)
				return string.Empty;

			StringBuilder html = new StringBuilder();
			foreach (string key in values.Keys)
			{
				// Each row after the first starts on a new line, and every row is a two-cell table
				// row formatted with the base renderer's shared culture.
				if (html.Length > 0)
					html.AppendLine();
				html.AppendFormat(ComparisonHtmlReportRenderer<DataComparisonObject>.cultureInfo,
					"                <tr valign=\"top\">\r\n                  <td>{0}</td>\r\n                  <td>{1}</td>\r\n                </tr>",
					key, values[key]);
			}
			return html.ToString();
		}

		protected override IDatabaseProvider GetDatabaseProvider(IDatabaseProviderService providerService)
		{
			return providerService[Constants.PgSqlProviderId];
		}

		protected override string GetServerName(string connectionString)
		{
			PgSqlConnectionStringBuilder builder = new PgSqlConnectionStringBuilder(connectionString);
			// For example, host db1 on port 5432 gives "db1:5432".
			return string.Format("{0}:{1}", builder.Host, builder.Port);
		}
	}
}
