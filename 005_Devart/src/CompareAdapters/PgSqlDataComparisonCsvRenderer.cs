/*
 * Renders data comparison CSV reports with PostgreSQL server details. For online databases,
 * GetProviderInfo builds label/value rows for the database (the provider's schema name), the host
 * and port parsed from the connection string, and the server version. Other storage types get the
 * base rows. GetProvider looks up the PostgreSQL provider by its id.
 */
using System;
using System.Collections.Generic;

using Devart.DbForge;
using Devart.DbForge.Compare.Cache;
using Devart.DbForge.Compare;
using Devart.DbForge.Compare.Report;

using Devart.Shell;
using Devart.DbForge.Common;
using Devart.DbForge.PostgreSql;
using Devart.Data.PostgreSql;

namespace CompareAdapters
{
  sealed class PgSqlDataComparisonCsvRenderer : DataComparisonCsvReportRenderer<DataComparisonObject>
  {
    public PgSqlDataComparisonCsvRenderer(ComparisonReportOptionGroup opts,
      DataComparison comp, IDataSerializer serializer, IDmlGenerator dmlGen)
      : base(opts, comp, serializer, dmlGen)
    {
    }

    protected override string GetServerName(string connectionSectionName)
    {
      // Despite the parameter name, the value is parsed as a full connection string and only its
      // Host is returned.
      return new PgSqlConnectionStringBuilder(connectionSectionName).Host;
    }

    protected override IDatabaseProvider GetProvider(IDatabaseProviderService providerService)
    {
      return providerService[Devart.DbForge.Constants.PgSqlProviderId];
    }

    protected override List<string[]> GetProviderInfo(IMetadataProvider provider)
    {
      List<string[]> list = new List<string[]>();
      // Only online databases get the four PostgreSQL rows; the list is returned at once and the
      // base rows are not added.
      if (provider.Type == StorageTypes.OnlineDatabase)
      {
        DatabaseMetadataProvider dp = provider as DatabaseMetadataProvider;
        list.Add(new string[] { GlossaryRes.Database, dp.SchemaName });
        list.Add(new string[] { PgSqlCompareSR.CmdLineHost, GetServerName(dp.ConnectionSupport.ConnectionString) });
        list.Add(new string[] { PgSqlCompareSR.CmdLinePort, GetServerPort(dp.ConnectionSupport.ConnectionString) });
        // The server version comes from the provider's server information, not the connection
        // string.
        list.Add(new string[] { Devart.DbForge.CompareSR.CmdLineServerVersion, dp.ServerInformation.ServerVersion });

        return list;
      }

      return base.GetProviderInfo(provider);
    }

    private string GetServerPort(string connectionSectionName)
    {
      // The port is parsed from the same connection string and turned into text for the report
      // row.
      return new PgSqlConnectionStringBuilder(connectionSectionName).Port.ToString();
    }
  }
}
