/*
 * Represents a PostgreSQL index on a table. It can be built empty, from XML, or from a metadata
 * row that also supplies its columns. Columns are resolved from the pg_index indkey array, where
 * each positive entry is a 1-based position in the owning table's Columns list. The disabled and
 * unique-constraint flags are held in this class's own fields.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Data;
using Devart.Shell;
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.PostgreSql;
using System.Linq;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class PgSqlIndex : DbIndex
    {
        private bool _disabled;
        private bool _constraint;

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="PgSqlIndex"/> class from XML format.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="reader">The XML reader.</param>
        /// <param name="owner">The owner.</param>
        public PgSqlIndex(IIocContainer container, XmlReader reader, DbObject owner)
            : this(container, string.Empty, owner)
        {
            ReadXml(reader);
            Database = owner.Database;
        }
        #endregion

        public PgSqlIndex(IIocContainer container, string name, DbObject table)
            : base(container, name, table)
        {
        }

        public PgSqlIndex(IIocContainer container, IDataReader reader, DbObject table)
            : this(container, string.Empty, table)
        {
            InitializeFromReader(reader);
        }

        #region Properties

        public bool IsDisabled
        {
            get { return _disabled; }
            set { _disabled = value; }
        }

        public bool IsUniqueConstraint
        {
            get { return _constraint; }
            set { _constraint = value; }
        }
        #endregion

        #region ClonableObjectBase Members
        public override IDbObject CloneTo(IDbObject destinationObject)
        {
            var result = new PgSqlIndex(Container, Name, (DbObject)destinationObject);
            CopyTo(result, false);

            return result;
        }

        public override void CopyTo(DbObject o, bool copyOwner)
        {
            base.CopyTo(o, copyOwner);

            var index           = (PgSqlIndex)o;
            index.IsDisabled    = IsDisabled;
        }
        #endregion

        #region Non public members
        public override void InitializeFromReader(IDataReader reader)
        {
            base.InitializeFromReader(reader);

            // Reads by position, with the id, name, uniqueness and unique-constraint flag in
            // columns 0 to 3. The same row must also contain an indkey column for AddIndexColumns.
            ObjectId            = reader.GetInt32(0);
            Name                = reader.GetString(1);
            Unique              = reader.GetBoolean(2);
            IsUniqueConstraint  = reader.GetBoolean(3);

            AddIndexColumns(reader, Columns);
        }

        protected override string GetColumnsSql(SchemaType schemaType, object[] criteria)
        {
            // Fetches the indkey array only for this index's ObjectId.
            return string.Format("SELECT pi.indexrelid, pi.indkey\r\nFROM pg_index pi\r\nWHERE pi.indexrelid IN ({0})\r\nORDER BY pi.indexrelid", ObjectId);
        }

        protected override void InternalCreateColumns(SchemaObjectCreateParams createParams)
        {
            AddIndexColumns(createParams.DataReader, createParams.List);
        }

        private void AddIndexColumns(IDataReader reader, IList list)
        {
            try
            {
                // indkey must come back as a short array, or the cast throws.
                var columnIndexes = (short[])reader.GetValue(reader.GetOrdinal("indkey"));
                var table = (IDbTable)OwnerObject;
                // Zero entries are dropped and each remaining entry n maps to Columns[n - 1]. For
                // example, indkey {2, 0, 1} yields Columns[1] and then Columns[0]. The query runs
                // lazily inside the foreach, so the try block covers its lookups.
                var columns = columnIndexes.Where(aa => aa > 0).Select(i => table.Columns[i - 1]);

                foreach (IDbColumn column in columns)
                    list.Add(column);
            }
            catch (ArgumentOutOfRangeException)
            {
                // When a position throws ArgumentOutOfRangeException, the whole list is cleared,
                // including columns already added, so a partial column set is never left behind.
                list.Clear();
            }
        }
        #endregion
    }
}
