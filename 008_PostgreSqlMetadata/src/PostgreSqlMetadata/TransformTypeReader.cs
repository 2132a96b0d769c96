/*
 * Replaces the names of TransformType references on already-loaded functions and procedures with
 * readable type names. GetQuery collects those references, keyed by their current name, which
 * holds a pg_type oid, and asks FORMAT_TYPE for just those oids. Read then renames every reference
 * that shares a row's oid. The Function dependency makes the function collection available before
 * this runs.
 */
using Devart.DbForge;
using Devart.DbForge.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PostgreSqlMetadata
{
    internal class TransformTypeReader : ServerReaderBase
    {
        private MultiValueDictionary<IDbObjectReference> _references;

        public TransformTypeReader()
          : base("TransformType")
        {
            this.AddDependency("Function");
        }

        public override string GetQuery(string filter)
        {
            this._references = new MultiValueDictionary<IDbObjectReference>();
            this.CollectReferences(DbObjectType.Function);
            this.CollectReferences(DbObjectType.Procedure);
            // With no references there is nothing to resolve, and returning null skips the query.
            if (this._references.KeyCount <= 0)
                return (string) null;
            return string.Format("SELECT oid, FORMAT_TYPE(oid, NULL) FROM pg_type WHERE oid IN ({0})", (object) string.Join(",", this._references.Keys()));
        }

        public override void Read(IDataReader reader)
        {
            string str = reader.GetString(0);
            string name = reader.GetString(1);
            // Every reference under this key is renamed; for example, a row whose oid matches
            // three references renames all three.
            foreach (IDbObjectReference dbObjectReference in this._references.GetValues(str))
                dbObjectReference.Name = name;
        }

        private void CollectReferences(DbObjectType type)
        {
            // A type whose collection is missing or is not a ListModelCollection is skipped
            // silently.
            if (!(this.Context.GetCollection((IServerReader) this, type) is ListModelCollection collection))
                return;
            foreach (IDbObjectModel dbObjectModel in collection)
            {
                foreach (IDbObjectReference dbObjectReference in ((IEnumerable<IDbObjectReference>) dbObjectModel.References).Where<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Description == "TransformType")))
                    this._references.Add(dbObjectReference.Name, dbObjectReference);
            }
        }
    }
}
