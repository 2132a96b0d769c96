/*
 * Describes a PostgreSQL database for data comparison by turning catalog query results into object
 * models. DoDescribe clears the cached UID and adds the database model, then hands over to the
 * base describe. GetQueries supplies the catalog queries, each paired with a Read callback; every
 * call to a callback appends one model, built by CreateObjectModelHelper, to the shared
 * describeData.Objects. TypesToDescribe must be set before describing because it decides which
 * queries are built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Devart.DbForge.DbObjectModels.Describe;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql.Describe;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql
{
	public class PgSqlDataComparisonMapper: PgSqlServerObjectsMapper
	{
		/// <summary>
		/// Server location passed to every model factory call.
		/// </summary>
		private readonly IServerLocation pgSqlServer;
		/// <summary>
		/// Cached value of UID; DoDescribe resets it to null so that it is generated again for the
		/// current DatabaseName.
		/// </summary>
		private string scriptText;
		private readonly IIocContainer iocContainer;
		/// <summary>
		/// Resolved once from the container in the constructor and passed to every model factory
		/// call.
		/// </summary>
		private readonly ISchemaObjectNameConverter pgSqlSchemaNameConvertor;

		public PgSqlDataComparisonMapper( IIocContainer container, IServerLocation location )
		{
			this.iocContainer = container;
			this.pgSqlSchemaNameConvertor = container.Resolve<ISchemaObjectNameConverter>();
			this.pgSqlServer = location;
		}

		/// <summary>
		/// Built lazily from a descriptor whose only entry is Database set to DatabaseName; an
		/// empty cached value also causes it to be generated again.
		/// </summary>
		private string UID
		{
			get
			{
				if ( String.IsNullOrEmpty( scriptText ) )
				{
					NameValueCollection descriptor = new NameValueCollection();
					descriptor.Add( "Database", this.DatabaseName );
					this.scriptText = PgSqlDbObjectUIDGenerator.Generate( descriptor );
				}

				return this.scriptText;
			}
		}

		/// <summary>
		/// Flags for which object kinds to read. If it holds neither Table nor View, only the
		/// schemas query is built.
		/// </summary>
		public DbObjectType TypesToDescribe { get; set; }

		/// <summary>
		/// Query order matters. For example, with only Table set, a non-Redshift server and
		/// ServerVersionNumber below 9010000, the list is Schema, Table, SystemDataTypes,
		/// UserDefinedType, Column, Indexes, Trigger, Rule, Constraint, and the function query is
		/// left out.
		/// </summary>
		protected override IList<DescribeObjectsQuery> GetQueries( IServerInformation serverInformation )
		{
			var queries = new List<DescribeObjectsQuery>();

			// Schemas are always queried, even when TypesToDescribe is empty.
			queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetQueryWithSystemSchema( serverInformation ),
			                                       new ReadMetaDataDelegate( ReadSchemasData ), "Schema" ) );

			if ( TypesToDescribe.Contains( DbObjectType.Table ) || TypesToDescribe.Contains( DbObjectType.View ) )
			{
				if ( TypesToDescribe.Contains( DbObjectType.Table ) )
				{
					queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetTablesText( serverInformation ),
					                                       new ReadMetaDataDelegate( ReadTablesData ), "Table" ) );
				}
				// Add reading for view to describe
				if ( TypesToDescribe.Contains( DbObjectType.View ) )
				{
					queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetViewsText( serverInformation ),
					                                       new ReadMetaDataDelegate( ReadViewsData ) ) );
				}

				// Load Data Type information for column processing first.
				queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetDataTypesText( serverInformation ),
				                                       new ReadMetaDataDelegate( ReadDataTypesData ), "SystemDataTypes" ) );


				// The cast requires the property to hold a boolean; when it is true, the
				// enum-value and trigger queries are left out.
				var isAmazonRedshift = ( bool )serverInformation.GetProperty( "IsAmazonRedshift" );
				if ( !isAmazonRedshift )
				{
					queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetEnumValuesText( serverInformation ),
					                                       new ReadMetaDataDelegate( ReadEnumValuesData ),
					                                       "UserDefinedType" ) );
				}

				// Unlike the other queries, the column query text is built with TypesToDescribe as
				// well.
				queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetColumnsText( serverInformation, TypesToDescribe ),
				                                       new ReadMetaDataDelegate( ReadColumnsData ), "Column" ) );

				// Indexes, triggers, rules, functions and constraints are read only with Table, so
				// describing views alone yields schemas, views, data types, enum values and
				// columns.
				if ( TypesToDescribe.Contains( DbObjectType.Table ) )
				{

					queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetIndexesText( serverInformation ),
					                                       new ReadMetaDataDelegate( ReadIndexesData ), "Indexes" ) );

					if ( !isAmazonRedshift )
					{
						queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetTriggersText( serverInformation ),
						                                       new ReadMetaDataDelegate( ReadTriggersData ), "Trigger" ) );
					}

					queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetRulesText( serverInformation ),
					                                       new ReadMetaDataDelegate( ReadRulesData ), "Rule" ) );


					// The function query is built only when ServerVersionNumber is at least
					// 9010000.
					if ( serverInformation.ServerVersionNumber >= 9010000 )
					{
						queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetFunctionsText( serverInformation ),
						                                       new ReadMetaDataDelegate( ReadFunctionsData ),
						                                       "Function" ) );
					}

					queries.Add( new DescribeObjectsQuery( PgMetadataSql.GetConstraintsText( serverInformation ),
					                                       new ReadMetaDataDelegate( ReadConstraintsData ), "Constraint" ) );
				}
			}

			return queries;
		}

		protected override void DoDescribe( IAsyncOperation asyncOperation )
		{
			this.scriptText = null;
			// The database model is added before the base describe runs.
			this.FillData();

			base.DoDescribe( asyncOperation );
		}

		private void FillData()
		{
			var dbModel = CreateObjectModelHelper.CreateDatabase( this.DatabaseName, this.pgSqlServer, pgSqlSchemaNameConvertor );
			describeData.Objects.Add( dbModel );
		}

		/// <summary>
		/// Every Read callback follows the same pattern: build one model from the current reader
		/// row and append it.
		/// </summary>
		private void ReadSchemasData( IDataReader reader, IServerInformation serverInformation )
		{
			PgSqlSchemaModel schemaModel = CreateObjectModelHelper.CreateSchema( reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor );
			this.describeData.Objects.Add( schemaModel );
		}

		private void ReadColumnsData( IDataReader reader, IServerInformation serverInformation )
		{
			var columnModel = CreateObjectModelHelper.CreateColumn( reader, this.pgSqlServer, this.DatabaseName, this.pgSqlSchemaNameConvertor );
			describeData.Objects.Add( columnModel );
		}

		private void ReadDataTypesData( IDataReader reader, IServerInformation serverInformation )
		{
			var dataType = CreateObjectModelHelper.CreateDataType( reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor );
			describeData.Objects.Add( dataType );
		}

		private void ReadEnumValuesData( IDataReader reader, IServerInformation serverInformation )
		{
			var enumValue = CreateObjectModelHelper.CreateEnumValue( reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor );
			describeData.Objects.Add( enumValue );
		}


		private void ReadConstraintsData( IDataReader reader, IServerInformation serverInformation )
		{
			DbObjectModel constraint = CreateObjectModelHelper.CreateConstraint( reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor );
			describeData.Objects.Add( constraint );
		}

		private void ReadIndexesData( IDataReader reader, IServerInformation serverInformation )
		{
			PgSqlIndexModel index = CreateObjectModelHelper.CreateIndex( reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor );
			// Only non-null indexes are added, while the other readers add whatever the factory
			// returns.
			if ( index != null )
			describeData.Objects.Add( index );
		}

		private void ReadViewsData( IDataReader reader, IServerInformation serverInformation )
		{
			PgSqlViewModel view = CreateObjectModelHelper.CreateView(reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor);
			describeData.Objects.Add(view);
		}

		private void ReadTablesData( IDataReader reader, IServerInformation serverInformation )
		{
			PgSqlTableModel table = CreateObjectModelHelper.CreateTable(reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor);
			describeData.Objects.Add(table);
		}

		private void ReadTriggersData( IDataReader reader, IServerInformation serverInformation )
		{
			var trigger = CreateObjectModelHelper.CreateTrigger( reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor );
			describeData.Objects.Add(trigger);
		}

		private void ReadRulesData( IDataReader reader, IServerInformation serverInformation )
		{
			PgSqlRuleModel rule = CreateObjectModelHelper.CreateRule(reader, this.pgSqlServer, this.DatabaseName,pgSqlSchemaNameConvertor);
			describeData.Objects.Add(rule);
		}

		private void ReadFunctionsData( IDataReader reader, IServerInformation serverInformation )
		{
			var function = CreateObjectModelHelper.CreateFunction( reader, this.pgSqlServer, this.DatabaseName, pgSqlSchemaNameConvertor );
			describeData.Objects.Add(function);
		}
	}
}
