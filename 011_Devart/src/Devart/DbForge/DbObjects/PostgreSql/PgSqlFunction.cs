/*
 * A PostgreSQL function or procedure read from a catalog row. It may be table-valued, and only
 * then does it offer a Columns group as a child alongside the base children. Parameters and result
 * columns come from the same metadata parameters query, differing only in its final flag.
 * CreateSchemaObjects routes each row set by group name, fills the supplied list and copies that
 * list into the live collection. Result column types are parsed from their formatted type text,
 * and both row loops check for cancellation on every row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;

using Devart.Shell;
using Devart.DbForge.Data;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class PgSqlFunction : DbStoredProcedure
    {
        /// <summary>
        /// Set only in InitializeFromReader; it changes ObjectType and decides whether Columns is
        /// added as a child.
        /// </summary>
        bool tableValued;


        public PgSqlFunction(IIocContainer container, string procedureName, string owner, string schema, bool isFunction,
            IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, procedureName, owner, schema, isFunction, connectionSupport, serverInformation)
        {
        }

        DbObjectCollection columns;
        [Browsable(false)]
        public DbObjectCollection Columns
        {
            get
            {
                if (columns == null)
                {
                    // Built on first access, with CreateColumns as its loader.
                    columns = new DbObjectCollection(this, GlossaryRes.Columns, CreateColumns);
                    columns.ItemType = "Column";
                }
                return columns;
            }
        }

        private static readonly string[] schemaInfoGroups = new string[] { "Column", "Parameter" };


        [Browsable(true)]
        override public string Comment
        {
            get
            {
                return base.Comment;
            }
            set
            {
                base.Comment = value;
            }
        }

        [Browsable(true)]
        public long OID
        {
            get
            {
                return ObjectId;
            }
        }

        [Browsable(false)]
        public override string ObjectType
        {
            get
            {
                if (!tableValued)
                    return base.ObjectType;
                // Table-valued functions report their own object type instead of the base one.
                return "TableValuedFunction";
            }
        }

        int overloads;
        [Browsable(true)]
        public int Overloads
        {
            get { return overloads; }
            private set { overloads = value; }
        }


        int parametersNumber;
        [Browsable(false)]
        public int ParametersNumber
        {
            get { return parametersNumber; }
            private set { parametersNumber = value; }
        }

        [Browsable(true)]
        override public string SchemaName
        {
            get { return base.SchemaName; }
            set { base.SchemaName = value; }
        }

        public override string GetPath(SchemaType schemaType)
        {
            return PgSqlSchema.GetSchemaLevelPath(this, GetCollectionName(), schemaType);
        }

        public override string[] GetSchemaInfoGroups(IOptionGroup optionGroup)
        {
            return schemaInfoGroups;
        }

        public override void InitializeFromReader(IDataReader reader)
        {
            base.InitializeFromReader(reader);
            ObjectId = reader.GetInt32(0);
            Name = reader.GetString(1);
            SchemaName = reader.GetString(2);
            // Expected row layout: 0 oid, 1 name, 2 schema, 3 a flag that counts only when
            // IsFunction is true, 4 comment, 5 parameter count, 6 overload count, the last two
            // read as Int16.
            tableValued = IsFunction && reader.GetBoolean(3);
            Comment = reader.GetString(4);
            ParametersNumber = reader.GetInt16(5);
            Overloads = reader.GetInt16(6);
        }

        protected override void CreateParameters(System.Collections.IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            // The final false selects the parameter form of the query; CreateColumns passes true
            // for result columns. Both use ParametersNumber from the row.
            string query = MetadataSql.GetParametersQuery(ServerInformation, ObjectId, ParametersNumber, false);
            ReadObjectsInfo(query, command, reader => CreateSchemaObjects(reader, "Parameter", list, force, asyncOperation, true), asyncOperation);
        }

        protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
        {
            if (createParams.GroupName == "Parameter")
            {
                AddParams(createParams.DataReader, createParams.List, createParams.AsyncOperation);

                // A separate list replaces the live Parameters contents; when the caller passed
                // Parameters itself, nothing more is done.
                if (Parameters != createParams.List)
                {
                    Parameters.Clear(true);
                    Parameters.AddRange(createParams.List);
                }
            }
            else if(createParams.GroupName == "Column")
            {
                AddColumns(createParams.DataReader, createParams.List, createParams.AsyncOperation);
                if (Columns != createParams.List)
                {
                    Columns.Clear(true);
                    Columns.AddRange(createParams.List);
                }
            }
        }

        private void CreateColumns(System.Collections.IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            string query = MetadataSql.GetParametersQuery(ServerInformation, ObjectId, ParametersNumber, true);
            ReadObjectsInfo(query, command, reader => CreateSchemaObjects(reader, "Column", list, force, asyncOperation, true), asyncOperation);
        }

        private void AddColumns(IDataReader reader, System.Collections.IList parameters, IAsyncOperation asyncOperation)
        {
            // A do/while loop, so the reader must already be positioned on a row; that row is
            // consumed before Read is first called.
            do
            {
                if (asyncOperation != null && asyncOperation.CancelRequested)
                    throw new OperationCanceledException();

                //typeFormat
                PgSqlColumn column = new PgSqlColumn(Container, reader.GetString(0), this);
                // Column 1 holds type text; if it cannot be parsed, FromFormattedType returns null
                // and the column has no DataType.
                column.DataType = PgSqlColumnType.FromFormattedType(reader.GetString(1));

                column.ObjectState = DbObjectState.Unknown;
                parameters.Add(column);
            } while (reader.Read());
        }

        private void AddParams(IDataReader reader, System.Collections.IList parameters, IAsyncOperation asyncOperation)
        {
            int index = 0;
            do
            {
                if (asyncOperation != null && asyncOperation.CancelRequested)
                    throw new OperationCanceledException();

                // The index is 1-based, so the third unnamed parameter is named "$3".
                index++;
                PgSqlParameter param = new PgSqlParameter(Container, reader, this);

                if (string.IsNullOrEmpty(param.Name))
                    param.Name = string.Format("${0}", index);

                parameters.Add(param);
            } while (reader.Read());
        }

        public override void CreateChildren(System.Collections.IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            // The Columns collection goes in as a single child ahead of the base children.
            if(tableValued)
            {
                list.Add(Columns);
            }
            base.CreateChildren(list, command, force, schemaType, asyncOperation);
        }

        public override void ClearChildren()
        {
            base.ClearChildren();

            // The null-conditional avoids creating the collection just to clear it.
            columns?.Clear();
        }
    }
}
