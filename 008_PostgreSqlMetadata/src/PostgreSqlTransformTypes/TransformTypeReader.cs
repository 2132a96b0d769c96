/*
 * Resolves the transform-type references that routine reading left named by pg_type oid. GetQuery
 * gathers them from the loaded Function and Procedure collections into a lookup keyed by oid and
 * returns no query when there are none. Read then renames every matching reference to the
 * FORMAT_TYPE text of its row.
 */
using System;
using System.Data;
using System.Linq;
using Devart.DbForge;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.Repository;

#pragma warning disable 1591

namespace PostgreSqlTransformTypes
{
    internal class TransformTypeReader : TypeQueryBase
    {
        private ReferenceLookup<IDbObjectReference> references;

        public TransformTypeReader(): base("TransformType")
        {
            // Needed because GetQuery reads references created while functions are read.
            AddDependency("Function");
        }

        public override String GetQuery(String filter)
        {
            // Rebuilt on each call. Read relies on it being filled here first.
            references = new ReferenceLookup<IDbObjectReference>();
            CollectReferences(DbObjectType.Function);
            CollectReferences(DbObjectType.Procedure);
            if (references.GetCount() <= 0)
            {
                return null;
            }
            // The oid keys go straight into the IN list, so keys 1001 and 1002 give IN
            // (1001,1002).
            return $"SELECT oid, FORMAT_TYPE(oid, NULL) FROM pg_type WHERE oid IN ({string.Join(",", references.GetKeys())})";
        }

        public override void Read(IDataReader reader)
        {
            var typeId = reader.GetString(0);
            var typeName = reader.GetString(1);
            // Several routines may share one oid, so every reference under that key is renamed.
            foreach (var reference in references.GetItems(typeId))
            {
                reference.Name = typeName;
            }
        }

        private void CollectReferences(DbObjectType type)
        {
            var collection = Context.GetCollection(this, type) as ListModelCollection;
            if (collection != null)
            {
                foreach (IDbObjectModel model in collection)
                {
                    foreach (var reference in model.References.Where(r => r.Description == "TransformType"))
                    {
                        references.Add(reference.Name, reference);
                    }
                }
            }
        }
    }
}
