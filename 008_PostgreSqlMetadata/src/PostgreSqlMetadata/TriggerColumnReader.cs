/*
 * Turns the attribute numbers that TriggerReader stores as TargetColumns reference names into real
 * column names. GetQuery groups those references by each trigger's property 23, which
 * TriggerReader fills from the trigger's table oid (tgrelid), and fetches the pg_attribute rows
 * for those tables. Read renames a reference whose name equals the row's attnum.
 */
using Devart.DbForge;
using Devart.DbForge.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PostgreSqlMetadata
{
    internal class TriggerColumnReader : ServerReaderBase
    {
        private MultiValueDictionary<IDbObjectReference> _referencesById;

        public TriggerColumnReader()
          : base("TriggerColumn")
        {
            this.AddDependency("Trigger");
        }

        public override string GetQuery(string filter)
        {
            // With no triggers, or no trigger collection, there is nothing to resolve and no query
            // is run.
            if (!(this.Context.GetCollection((IServerReader) this, DbObjectType.Trigger) is ListModelCollection collection) || collection.Count == 0)
                return (string) null;
            this._referencesById = new MultiValueDictionary<IDbObjectReference>();
            foreach (IDbObjectModel dbObjectModel in collection)
            {
                int property = dbObjectModel.Properties.GetProperty<int>((byte) 23);
                foreach (IDbObjectReference dbObjectReference in ((IEnumerable<IDbObjectReference>) dbObjectModel.References).Where<IDbObjectReference>((Func<IDbObjectReference, bool>) (r => r.Description == "TargetColumns")))
                {
                    // Triggers on the same table share one key, so a single pg_attribute pass
                    // serves all of them.
                    this._referencesById.Add(property.ToString(), dbObjectReference);
                }
            }
            if (this._referencesById.KeyCount <= 0)
                return (string) null;
            return string.Format("\r\nSELECT\r\n  attrelid,\r\n  attnum,\r\n  attname\r\nFROM pg_attribute\r\nWHERE attrelid IN ({0});", (object) string.Join(",", this._referencesById.Keys()));
        }

        public override void Read(IDataReader reader)
        {
            string key = reader.GetString(0);
            foreach (IDbObjectReference dbObjectReference in this._referencesById.GetValues(key))
            {
                // For example, for a row with attnum 3 and attname "price", a reference named "3"
                // in that table's group becomes "price"; the other references wait for their own
                // rows.
                if (dbObjectReference.Name == reader.GetString(1))
                    dbObjectReference.Name = reader.GetString(2);
            }
        }
    }
}
