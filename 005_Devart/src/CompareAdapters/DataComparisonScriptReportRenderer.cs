/*
 * Adapts the HTML data-comparison report to PostgreSQL. GetProviderHtml turns a database
 * provider's connection string and server version into HTML table rows, each pairing a label with
 * a value. GetServerName and GetDatabaseProvider supply the PostgreSQL server text and provider
 * that the base renderer asks for.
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

using Constants=Devart.DbForge.Constants;

namespace CompareAdapters
{
    internal sealed class DataComparisonScriptReportRenderer : DataComparisonHtmlReportRenderer
    {
        public DataComparisonScriptReportRenderer(ComparisonReportOptionGroup group, DataComparison comparison, IDataSerializer serializer, IDmlGenerator generator)
            : base(group, comparison, serializer, generator)
        {
        }

        protected override string GetProviderHtml(IMetadataProvider provider)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            // Only database storage fills the dictionary; every other type leaves it empty, which
            // leads to the empty-string return below.
            switch (provider.Type)
            {
                case StorageTypes.Database:
                {
                    DatabaseMetadataProvider dmp = provider as DatabaseMetadataProvider;
                    PgSqlConnectionStringBuilder csb = new PgSqlConnectionStringBuilder(dmp.ConnectionSupport.ConnectionString);

                    // Add throws if a label is already present, so the four resource strings must
                    // differ.
                    dictionary.Add(GlossaryRes.Database, csb.Database);
                    dictionary.Add(PgSqlCompareSR.CmdLineHost, csb.Host);
                    dictionary.Add(PgSqlCompareSR.CmdLinePort, csb.Port.ToString());
                    dictionary.Add(CompareSR.CmdLineServerVersion, dmp.ServerInformation.ServerVersion);
                    break;
                }
                default:
                    break;
                
            }

            if (dictionary.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();

            foreach (string label in dictionary.Keys)
            {
                // A line break goes before each row except the first, so the result has no leading
                // or trailing newline.
                if (sb.Length > 0)
                {
                    sb.AppendLine();
                }

                // Each row is formatted with the inherited cultureInfo and holds the label in the
                // first cell and its value in the second.
                sb.AppendFormat(cultureInfo, @"                <tr valign=""top"">
                  <td>{0}</td>
                  <td>{1}</td>
                </tr>", label, dictionary[label]);
            }
           
            return sb.ToString();
        }

        protected override IDatabaseProvider GetDatabaseProvider(IDatabaseProviderService service)
        {
            return service[Constants.PgSqlProviderId];
        }

        protected override string GetServerName(string connectionString)
        {
            PgSqlConnectionStringBuilder csb = new PgSqlConnectionStringBuilder(connectionString);
            
            // Joins host and port with a colon, so Host=db1 and Port=5432 give "db1:5432".
            return string.Format("{0}:{1}", csb.Host, csb.Port);
        }
    }
}
