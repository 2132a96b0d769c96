/*
 * Describes a PostgreSQL database for comparison: Name combines schema, host and port from the
 * connection string through a format resource, and GetSchemas reads schema names with a query
 * built from the server information. CancelSchemasDecribe may be called from another thread to
 * stop the read loop; the cancel flag is cleared when each GetSchemas call ends.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Devart.Data.PostgreSql;
using Devart.DbForge;
using Devart.DbForge.Compare;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.Utils;

namespace Devart.DbForge.Compare.PostgreSql
{
	public class PgSqlDatabaseMetadataProvider : DatabaseMetadataProvider, ISchemaMetadataProvider, IMetadataProvider
	{
		private bool cancelSchemasDescribe;

		/// <summary>
		/// Volatile because CancelSchemasDecribe reads it from another thread while Open runs.
		/// </summary>
		private volatile bool isUtilityThreadRunning;

		private readonly object dataSource;

		public PgSqlDatabaseMetadataProvider()
		{
		}

		public PgSqlDatabaseMetadataProvider(string databaseName, IDataConnectionSupport connectionSupport) : base(databaseName, connectionSupport)
		{
		}

		public PgSqlDatabaseMetadataProvider(string databaseName, IDataConnectionSupport connectionSupport, object dataSource) : this(databaseName, connectionSupport)
		{
			this.dataSource = dataSource;
		}

		public override string Name
		{
			get
			{
				PgSqlConnectionStringBuilder pgSqlConnectionStringBuilder = new PgSqlConnectionStringBuilder(this.connectionSupport.ConnectionString);
				return string.Format(CultureInfo.CurrentCulture, PgSqlCompareSR.MetadataProviderNameFormat, this.schemaName, pgSqlConnectionStringBuilder.Host, pgSqlConnectionStringBuilder.Port);
			}
		}
		public object DataSource
		{
			get
			{
				return this.dataSource;
			}
		}

		/// <summary>
		/// Returns null when the provider is invalid; otherwise a dictionary of schema names with
		/// empty values, possibly cut short by a cancel.
		/// </summary>
		public IDictionary<string, string> GetSchemas(bool forceUpdate)
		{
			if (!this.IsValid)
			{
				return null;
			}
			IDictionary<string, string> result = new Dictionary<string, string>();
			try
			{
				this.isUtilityThreadRunning = true;
				this.connectionSupport.Open();
				this.isUtilityThreadRunning = false;
				string text = PgMetadataSql.GetQuerySchema(this.connectionSupport.ServerInformation);

				QueryHelper.ExecuteReader(this.connectionSupport, string.Format(CultureInfo.InvariantCulture, text), 
					delegate (IDataReader reader)
					{
						while (!this.cancelSchemasDescribe && reader.Read())
						{
							// A repeated schema name would make Add throw.
							result.Add(reader.GetString(reader.GetOrdinal("object_name")), string.Empty);
						}
					}, base.SchemaName);
			}
			finally
			{
				this.cancelSchemasDescribe = false;
			}
			return result;
		}

		public bool CancelSchemasDecribe()
		{
			// Returns false while Open is still running and true otherwise; either way the flag is
			// set and stops the loop at its next check.
			bool result = !this.isUtilityThreadRunning;
			this.cancelSchemasDescribe = true;
			return result;
		}
	}
}
