/*
 * Represents a PostgreSQL table column. It can be built empty, from a serialized XML element, or
 * from one metadata query row whose named fields set its type, nullability, key flags, comment and
 * default. The auto-increment flag is kept in this class's own field and is carried across by
 * CloneTo and CopyTo, while all other state is handled by DbColumn.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Data;
using Devart.Shell;
using Devart.DbForge;
using Devart.DbForge.DbObjects;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class PgSqlColumn : DbColumn
    {
        private bool     _autoIncrement;


        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="PgSqlColumn"/> class from XML format.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="reader">The XML reader.</param>
        /// <param name="owner">The owner.</param>
        public PgSqlColumn(IIocContainer container, XmlReader reader, DbObject owner)
            : this(container, string.Empty, owner)
        {
            // The XML is read first, and the database is then taken from the owner object.
            ReadXml(reader);
            Database = owner.Database;
        }
        #endregion

        public PgSqlColumn(IIocContainer container, string columnName, DbObject owner)
            : base(container, columnName, owner)
        {
        }

        public PgSqlColumn(IIocContainer container, IDataReader reader, DbObject owner)
            : this(container, string.Empty, owner)
        {
            InitializeFromReader(reader);
        }

        #region Properties

        [Browsable(true)]
        public override string Comment
        {
            get { return base.Comment; }
            set { base.Comment = value; }
        }

        [Browsable(true)]
        public override bool IsAutoIncrement
        {
            get { return _autoIncrement; }
            set { _autoIncrement = value; }
        }
        #endregion

        #region ClonableObjectBase Members
        public override IDbObject CloneTo(IDbObject destinationObject)
        {
            if (destinationObject == null)
                throw new ArgumentException("Destination object cannot be null for nested objects.");

            // The clone is attached to the destination object, and CopyTo is called with copyOwner
            // false, so the new owner is kept.
            PgSqlColumn result = new PgSqlColumn(this.Container, Name, (DbObject)destinationObject);
            this.CopyTo(result, false);

            return result;
        }

        public override void CopyTo(DbObject o, bool copyOwner)
        {
            // The base class copies the shared column state first; the auto-increment flag is
            // copied separately because it lives only in this class's field.
            base.CopyTo(o, copyOwner);
            ((PgSqlColumn)o).IsAutoIncrement = this.IsAutoIncrement;
        }
        #endregion

        #region Public Members
        public override void InitializeFromReader(IDataReader reader)
        {
            base.InitializeFromReader(reader);

            Name = reader.GetString(reader.GetOrdinal("attname"));
            string formattedtype = reader.GetString(reader.GetOrdinal("formattedtype"));
            var pgSqlColumnType = PgSqlColumnType.FromFormattedType(formattedtype);

            // attndims holds the array dimension count and is set on the parsed type before that
            // type becomes DataType.
            int attndims = reader.GetInt32(reader.GetOrdinal("attndims"));
            pgSqlColumnType.Dimension = attndims;
            DataType = pgSqlColumnType;

            // Links the type back to this column after it has been assigned.
            DataType.Column = this;

            // attnotnull is true for NOT NULL columns, so it is inverted to get Nullable.
            Nullable        = !reader.GetBoolean(reader.GetOrdinal("attnotnull"));
            Collation       = reader.GetString(reader.GetOrdinal("collname"));

            IsPrimary       = reader.GetBoolean(reader.GetOrdinal("ispk"));
            IsUnique        = reader.GetBoolean(reader.GetOrdinal("isuk"));
            Comment         = reader.GetString(reader.GetOrdinal("description"));

            IsAutoIncrement = reader.GetBoolean(reader.GetOrdinal("autoinc"));
            // The flag must be set before this line. For an auto-increment column, adsrc is not
            // read and DefaultValue stays null; otherwise it takes the adsrc text.
            DefaultValue    = IsAutoIncrement ? null : reader.GetString(reader.GetOrdinal("adsrc"));
        }
        #endregion

        #region Non public and internal members
        protected override DbColumnType CreateColumnType()
        {
            // Supplies the PostgreSQL-specific type object whenever the base class needs a new
            // column type.
            return new PgSqlColumnType();
        }
        #endregion
    }
}
