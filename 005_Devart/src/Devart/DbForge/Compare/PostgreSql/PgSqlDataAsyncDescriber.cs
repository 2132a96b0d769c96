/*
 * Loads the tables and views that the comparison options select from one PostgreSQL connection,
 * and groups them by object type name in DescribedObjects. DoWork builds a
 * PgSqlDataComparisonMapper from the options and registers it on a repository resolved for the
 * connection. It then fills that repository and walks the database and schema trees to turn each
 * matching model into a db object. The mapper's progress events are forwarded as percentages while
 * the repository is filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.Describe;
using Devart.DbForge.DbObjects;
using Devart.DbForge.DbObjects.PostgreSql;
using Devart.DbForge.Repository;
using Devart.Shell;

namespace Devart.DbForge.Compare.PostgreSql
{
	public class PgSqlDataAsyncDescriber : AsyncDescriber
	{
		private IIocContainer container;
		private ServerObjectSourceConnection connection;
		private IOptionGroup options;

		public PgSqlDataAsyncDescriber(IIocContainer container)
		{
			this.container = container;
		}

		/// <summary>
		/// Must run before DoWork, which reads both the connection's location and the options.
		/// </summary>
		public void Initialize(ServerObjectSourceConnection connection, IOptionGroup options)
		{
			this.connection = connection;
			this.options = options;
		}

		protected override void DoWork()
		{
			// Replaced on every run, so objects from an earlier run are not kept.
			DescribedObjects = new Dictionary<string, IList<IDbObject>>();
			var objectsDescriber = CreateObjectsDescriber(connection.Location);
			try
			{
				SubscribeToProgress(objectsDescriber, true);
				var repoOptions = new RepositoryOptions(connection);
				var repository = container.Resolve<IObjectRepository>((object)repoOptions);
				repository.AddMapper(objectsDescriber);
				repository.Fill(null);
				// Reports 100 percent once Fill returns, before the models are converted.
				SimulateProgress(new DescribeProgressEventArgs(100, connection.DatabaseName, string.Empty, string.Empty, string.Empty, 0, 0));
				descrideRepository(repository, objectsDescriber);
			}
			finally
			{
				// The handler is detached even when Fill or the conversion throws, so a reused
				// describer does not report into this instance.
				SubscribeToProgress(objectsDescriber, false);
			}
		}

		private void descrideRepository(IObjectRepository repository, ServerObjectsDescriber describer)
		{
			// The cast holds because CreateObjectsDescriber always returns a
			// PgSqlDataComparisonMapper.
			var typesToDescribe = ((PgSqlDataComparisonMapper)describer).TypesToDescribe;
			var transformer = container.Resolve<IDbObjectTransformer>();
			// Tables are listed before views, so within each schema the tables are converted
			// first.
			List<DbObjectType> types = new List<DbObjectType>(2);
			if (typesToDescribe.Contains(DbObjectType.Table))
				types.Add(DbObjectType.Table);
			if (typesToDescribe.Contains(DbObjectType.View))
				types.Add(DbObjectType.View);

			foreach (IDbObjectModel dbase in repository.GetRootObjects(DbObjectType.Database))
			{
				foreach (IDbObjectModel schema in dbase.Members.GetMembersOfType(DbObjectType.Schema))
				{
					for (int t = 0; t < types.Count; t++)
					{
						foreach (IDbObjectModel smcDbObject in schema.Members.GetMembersOfType((DbObjectType)types[t]))
						{
							var dbObject = transformer.ToDbObjectFromModel(container, smcDbObject, connection.ConnectionSupport.ServerInformation);
							var typeName = smcDbObject.Type.ToString();
							// The key is the model's type name, such as the Table value's name,
							// and each list is created the first time that type is seen.
							if (!DescribedObjects.ContainsKey(typeName))
								DescribedObjects[typeName] = new List<IDbObject>();
							DescribedObjects[typeName].Add(dbObject);
						}
					}
				}
			}
		}

		private ServerObjectsDescriber CreateObjectsDescriber(IServerLocation location)
		{
			PgSqlDataComparisonMapper mapper = new PgSqlDataComparisonMapper(container, location);
			// Starts from Unknown, and Table or View is ORed in only when its option is both
			// supported and set to true.
			mapper.TypesToDescribe = DbObjectType.Unknown;
			if (options.IsOptionSupported("CompareTables") &&
				options.GetValue<bool>("CompareTables"))
			{
				mapper.TypesToDescribe |= DbObjectType.Table;
			}
			if (options.IsOptionSupported("CompareViews") &&
				options.GetValue<bool>("CompareViews"))
			{
				mapper.TypesToDescribe |= DbObjectType.View;
			}
			return mapper;
		}

		private void SubscribeToProgress(ServerObjectsDescriber describer, bool subscribe = true)
		{
			if (subscribe)
			{
				describer.Progress += OnTablesProgress;
				return;
			}
			describer.Progress -= OnTablesProgress;
		}

		private void OnTablesProgress(bool isError, string tableName, int processedCount, int totalCount)
		{
			// For example, 5 of 20 processed gives (5/20)*100 = 25.
			int percentage = (int)(((double)processedCount / (double)totalCount) * 100);
			OnProgress(new DescribeProgressEventArgs(percentage, string.Empty, string.Empty, tableName, string.Empty, 0, 1));
		}
	}
}
