/*
 * Reads the collations that index models reference by oid and creates a collation model under its
 * schema for each one. It then fills in the name and parent of every reference waiting on that
 * collation. GetQuery must run before Read, because it builds the oid-to-references map that Read
 * consumes.
 */
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.Repository;
using Devart.Shell;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace PostgreSqlMetadata
{
    internal class CollationReader : PgSqlObjectReader
    {
        /// <summary>
        /// Maps a collation oid to every index reference waiting on it; the map is rebuilt on each
        /// GetQuery call.
        /// </summary>
        private SortedList<long, List<IDbObjectReference>> _collationReferences;
        public CollationReader()
            : base("Collation", null)
        {
            // Index models must exist first, since their references supply the oids to query.
            AddDependency("TableIndex");
        }

        public override string GetQuery(string version)
        {
            _collationReferences = new SortedList<long, List<IDbObjectReference>>();
            CollectReferencesByType(_collationReferences, DbObjectType.Index, DbObjectType.Collation);

            // With no referenced collations, no query text is produced.
            if (_collationReferences.Count == 0)
                return null;

            // Keys come out ascending, e.g. oids 950 and 100 give "100, 950".
            var filter = string.Join(", ", _collationReferences.Keys);

            var parameters = new SortedList<string, object>(1) { { "filter", filter } };

            return DbForgeUtils.Format(@"
SELECT
  pc.oid,
  pc.collname,
  pn.nspname
FROM pg_collation pc
  LEFT JOIN pg_namespace pn ON pc.collnamespace = pn.oid
WHERE pc.oid IN ({filter})
ORDER BY pc.oid;", parameters, '{', '}');
        }

        public override void Read(IDataReader dataReader)
        {
            var oid = dataReader.GetInt64(0);
            var collationName = dataReader.GetString(1);
            var schemaName = dataReader.GetString(2);

            var schemaModel = GetOrCreateSchema(schemaName);

            var name = new ObjectModelName(Context.NameConverter);
            name.Parts.Add("Schema", schemaName);
            name.Parts.Add("Collation", collationName);

            var collation = new PgSqlCollationModel(name, GetLocation())
            {
                ObjectId = dataReader.GetInt64(0),
                Parent = CreateLocalReference(schemaModel.Name, DbObjectType.Schema, null),
                ParentUID = schemaModel.UID,
                RootUID = schemaModel.UID,
            };

            // Each row's oid is a key of the map because the query filters on those keys; if two
            // indexes use collation 100, both references are renamed here.
            foreach (var type in _collationReferences[oid])
            {
                type.Name = collationName;
                type.Parent = collation.Parent;
            }

            AddModel(collation, null);
        }
    }
}
