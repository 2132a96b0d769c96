/*
 * Registers the PostgreSQL data-import strategies and the SQL script generator with the IoC
 * container. The generator turns a set of database objects into one DDL script. It first loads a
 * repository for the first object's connection and database. It then walks the schema tree and
 * collects the models whose ids were requested. Finally it asks a model script builder for each
 * model's DDL and joins the non-empty results with blank lines.
 */
using Devart.DbForge;
using Devart.DbForge.DataImport.Strategies;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;
using Devart.Shell;
using PostgreSqlMetadata;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace Devart.DbForge.DbObjectControllers.PostgreSql
{
    [IocRegistration]
    public class IocModuleRegistration : IIocModuleRegistration
    {
        public void Register(IIocContainerBuilder builder)
        {
            // Strategies are keyed by the enum member's name, so lookups must use that same
            // string; CSV and HTML both resolve to the file-based strategy.
            builder.Register<DataImportDirectStrategy, IDataImportSynchronizationStrategy>(SynchronizeType.Direct.ToString());
            builder.Register<DataImportFileStrategy, IDataImportSynchronizationStrategy>(SynchronizeType.CSV.ToString());
            builder.Register<DataImportFileStrategy, IDataImportSynchronizationStrategy>(SynchronizeType.HTML.ToString());
            builder.Register<PgSqlScriptGenerator, ISqlScriptGenerator>();
        }
    }
}

namespace PostgreSqlMetadata
{
    internal class PgSqlScriptGenerator : ISqlScriptGenerator
    {
        public string Generate(ICollection<IDbObject> dbObjects, GenerateContentType type)
        {
            // The script builder is chosen from the first object's server information, so all
            // objects are expected to share a server; First throws InvalidOperationException on an
            // empty collection.
            var scriptBuilder = ServiceManager.GetContainer(Constants.PgSqlProviderId).Resolve<IModelScriptBuilder>(dbObjects.First().ServerInformation);

            StringBuilder script = new StringBuilder();

            var dbObjectModels = GetDbObjectModels(dbObjects);
            foreach (var model in dbObjectModels)
            {
                var ddl = scriptBuilder.GetDdlText(model, type);
                // Empty DDL is skipped, and each non-empty block is followed by a blank line.
                if (!String.IsNullOrEmpty(ddl))
                    script.AppendLine(ddl).AppendLine();
            }

            return script.ToString();
        }

        /// <summary>
        /// Lazy filter that keeps objects on the given connection whose owner equals the database
        /// name, plus any trigger whatever its owner; each enumeration runs the filter again.
        /// </summary>
        private IEnumerable<IDbObject> GetDbObjects(ICollection<IDbObject> dbObjects, IDataConnectionSupport connection, string database)
        {
            foreach (var dbObject in dbObjects)
                if (dbObject.ConnectionSupport == connection && ((dbObject.Owner == database || dbObject.ObjectType == "Trigger")))
                    yield return dbObject;
        }

        private IEnumerable<IDbObjectModel> GetDbObjectModels(ICollection<IDbObject> dbObjects)
        {
            var dbObjectModels = new List<IDbObjectModel>();

            var firstDbObject = dbObjects.FirstOrDefault();

            // An empty input returns an empty list before any container lookups.
            if (firstDbObject == null)
                return dbObjectModels;

            var container = ServiceManager.GetContainer(Constants.PgSqlProviderId);
            // Source, repository and mapper are all built for the first object's connection and
            // database; GetDbObjects drops objects on other connections.
            var source = container.Resolve<IDbObjectSourceConnection>("ServerSource", firstDbObject.ConnectionSupport, firstDbObject.GetDatabaseName());
            var repositoryOptions = new RepositoryOptions(source);
            var repository = container.Resolve<IObjectRepository>(repositoryOptions);
            var mapper = container.Resolve<IServerObjectMapper>(source);

            var databaseDbObjects = GetDbObjects(dbObjects, firstDbObject.ConnectionSupport as IDataConnectionSupport, firstDbObject.GetDatabaseName());
            // The filtered objects are handed to the mapper before it is added to the repository
            // and the repository is filled.
            mapper.ReaderProvider = new ObjectReaderProvider(databaseDbObjects);

            repository.AddMapper(mapper);
            repository.Fill(null);

            // Ids of the requested objects decide which models from the filled tree are returned.
            var queryRootDbObjectIds = databaseDbObjects.Select(o => o.ObjectId).OrderBy(o => o).ToList();
            var rootModels = repository.GetRootObjects(DbObjectType.Schema);
            foreach (var model in rootModels)
                ConstructModelArray(dbObjectModels, model, queryRootDbObjectIds);

            return dbObjectModels;
        }

        /// <summary>
        /// Depth-first, pre-order walk, with each member cast to DbObjectModel. A matching child is
        /// appended before its descendants. Unmatched children are still descended, so requested
        /// objects nested under them are found. Example: schema S holds table T (id 5) and T's
        /// index (id 7); with ids {7}, only the index is added.
        /// </summary>
        private void ConstructModelArray(List<IDbObjectModel> dbObjectModels, IDbObjectModel dbObjectModel, IEnumerable<long> queryDbObjectIds)
        {
            var children = dbObjectModel.Members.GetMembers();
            foreach (DbObjectModel child in children)
            {
                if (queryDbObjectIds.Contains(child.ObjectId))
                    dbObjectModels.Add(child);

                ConstructModelArray(dbObjectModels, child, queryDbObjectIds);
            }
        }
    }
}
