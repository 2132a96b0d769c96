/*
 * Fills a DbCustomQuery with its columns and names by wrapping its SQL text in a PostgreSQL query
 * model and describing that model. The model is converted into a temporary db object whose columns
 * are copied into the query. The query's name and schema are then read back from the model's name
 * parts.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.Controllers;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.DbObjects;
using Devart.Shell;
using System.Data;
using System.Linq;


namespace Devart.DbForge.Compare.PostgreSql
{
	public class PgSqlDbCustomQueryDescriber : DbCustomQueryDescriber
	{
		private IIocContainer container;

		public PgSqlDbCustomQueryDescriber(IIocContainer container)
		{
			this.container = container;
		}

		protected override void InitializeFromSchemaTable(DbCustomQuery query, DataTable schemaTable)
		{
			ISchemaObjectNameConverter nameConverter = container.Resolve<ISchemaObjectNameConverter>(new object[0]);
			ObjectModelName modelName = new ObjectModelName(nameConverter);
			// The model's location is built from the query's own connection, so the SQL is
			// described against that server.
			PgSqlDbCustomQueryModel queryModel = new PgSqlDbCustomQueryModel(modelName, new ServerLocation(query.ConnectionSupport.Name, query.ConnectionSupport));
			queryModel.DefinitionText = query.Sql;
			new PgSqlDbCustomQueryModelDescriber(container).DescribeQuery(queryModel);
			string[] nameParts = nameConverter.Split(query.Name, false);
			// Only the last part of the split name is stored, and it is null when the split
			// returns no parts.
			modelName.Parts.Add("Name", nameParts.LastOrDefault<string>());
			modelName.Reset();
			// The result is cast to IDbColumnsContainer because only its Columns are used here.
			IDbColumnsContainer queryCopy = (IDbColumnsContainer)container.Resolve<DbObjects.IDbObjectTransformer>(new object[0]).ToDbObjectFromModel(container, queryModel, query.ConnectionSupport.ServerInformation);
			query.Initialize();
			query.InitializeFromModel(queryModel);
			// Each column of the converted copy is added in order to the query that Initialize and
			// InitializeFromModel have just set up.
			for (int i = 0; i < queryCopy.Columns.Count; i++)
			{
				query.Columns.Add(queryCopy.Columns[i]);
			}
			// The schema and the name come from modelName, which the model shares, so they are set
			// after describing and after the Name part is added.
			query.SchemaName = modelName.Parts.Get("Schema");
			query.Name = modelName.Name;
		}
	}
}
