/*
 * Adapts the XLS data-comparison report to PostgreSQL by overriding how the base renderer gets
 * server details and the database provider. For database storage, GetProviderInfo builds a
 * label-to-value dictionary of schema name, host, port and server version. Host and port come from
 * GetServerName and GetServerPort, which each parse the connection string on their own. Any other
 * storage type is left to the base class.
 */
using System.Collections.Generic;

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
    internal class DataComparisonDmlReportRenderer : DataComparisonXlsReportRenderer
    {
        public DataComparisonDmlReportRenderer(ComparisonReportOptionGroup group, DataComparison comparison, IDataSerializer serializer, IDmlGenerator generator)
            : base(group, comparison, serializer, generator)
        {
        }

        #region Methods

        /// <summary>
        /// Returns only the host with no port, so the port shows up as a separate entry in
        /// GetProviderInfo.
        /// </summary>
        protected override string GetServerName(string connectionString)
        {
            PgSqlConnectionStringBuilder csb = new PgSqlConnectionStringBuilder(connectionString);

            return csb.Host;
        }

        protected override IDictionary<string, object> GetProviderInfo(IMetadataProvider provider)
        {
            // Values are set through the indexer, so if two labels resolved to the same resource
            // string, the later value would replace the earlier one instead of throwing.
            if (provider.Type == StorageTypes.Database)
            {
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                DatabaseMetadataProvider dmp = provider as DatabaseMetadataProvider;

                dictionary[GlossaryRes.Database] = dmp.SchemaName;
                dictionary[PgSqlCompareSR.CmdLineHost] = GetServerName(dmp.ConnectionSupport.ConnectionString);
                dictionary[PgSqlCompareSR.CmdLinePort] = GetServerPort(dmp.ConnectionSupport.ConnectionString);
                dictionary[CompareSR.CmdLineServerVersion] = dmp.ServerInformation.ServerVersion;

                return dictionary;
            }

            return base.GetProviderInfo(provider);
        }

        protected override IDatabaseProvider GetProvider(IDatabaseProviderService service)
        {
            return service[Constants.PgSqlProviderId];
        }

        #endregion

        /// <summary>
        /// Builds its own PgSqlConnectionStringBuilder from the connection string, separate from
        /// the one in GetServerName, and turns the numeric port into text.
        /// </summary>
        private string GetServerPort(string connectionString)
        {
            PgSqlConnectionStringBuilder csb = new PgSqlConnectionStringBuilder(connectionString);

            return csb.Port.ToString();
        }

    }
}
