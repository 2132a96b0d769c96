/*
 * Fills in referenced-column names on foreign-key models already produced by the constraint
 * reader. The query returns every positive-numbered attribute of each foreign key's referenced
 * table. Read matches those rows to the attribute numbers stored on the key's references, walking
 * the foreign-key collection with a cursor that only moves forward.
 */
using Devart.DbForge;
using Devart.DbForge.Repository;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.DbObjectModels;

namespace PostgreSqlMetadata
{
    internal class ForeignKeyColumnReader : PgSqlObjectReader
    {
        private ListModelCollection _foreignKeys;
        /// <summary>
        /// Cursor into _foreignKeys; Read expects rows in the collection's order, with each key's
        /// rows kept together.
        /// </summary>
        private int _foreignKeyIndex = 0;
        public ForeignKeyColumnReader()
            : base("ConstraintColumn", null)
        {
            AddDependency("TableConstraint");
        }

        public override string GetQuery(string version)
        {
            _foreignKeys = Context.GetCollection(this, DbObjectType.ForeignKey) as ListModelCollection;
            // Without foreign keys, no query text is produced.
            if (_foreignKeys == null || _foreignKeys.Count == 0)
                return null;

            var parameters = new SortedList<string, object>();
            AddFilterParameter(parameters);
            
            return DbForgeUtils.Format(@"
SELECT
  pc.oid,
  pa.attname,
  pa.attnum
FROM
  pg_constraint pc
  LEFT JOIN pg_attribute pa ON pa.attrelid = pc.confrelid
WHERE pa.attnum > 0 AND pc.oid IN ({filter})
ORDER BY pc.conrelid, pc.oid;", parameters, '{', '}'); 
        }

        public override void Read(IDataReader dataReader)
        {
            var fId = dataReader.GetInt64(0);

            var fkeyReader = (PgSqlForeignKeyModel)_foreignKeys.Get(_foreignKeyIndex);
            // When the row's oid differs from the current key, the cursor advances by exactly one
            // model.
            if (fkeyReader.ObjectId != fId)
                fkeyReader = (PgSqlForeignKeyModel)_foreignKeys.Get(++_foreignKeyIndex);

            // Only FK_ReferencesColumn references whose Data is a boxed short are compared. E.g.
            // Data 2 takes the name from the row with attnum 2, while rows 1 and 3 change nothing.
            foreach (var reference in fkeyReader.References.Where(dr => dr.Description == "FK_ReferencesColumn"))
            {
                object obj = reference.Data;
                if (obj is short)
                {
                    short attnum = (short)obj;
                    if (attnum == dataReader.GetInt16(2))
                    {
                        reference.Name = dataReader.GetString(1);
                    }
                }
            }
        }

        protected override void AddFilterParameter(SortedList<string, object> parameters)
        {
            // The filter is each foreign key's object-id property, joined with commas.
            parameters.Add("filter", string.Join(", ", _foreignKeys.Select(t => t.Properties.GetProperty<long>(ObjectIdPropertyId))));
        }
    }
}
