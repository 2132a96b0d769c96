/*
 * A PostgreSQL trigger read from a catalog row, covering both event triggers and table triggers.
 * For table triggers, the numeric event mask is turned into text through PgSqlTriggerEvent, and
 * the constraint and deferral flags are read. Its only child is the trigger function, found on
 * demand by scanning the schema's "TriggerFunction" objects for the function OID from the row. The
 * OID becomes -1 when the lookup fails, which stops further searches, and ClearChildren drops the
 * cached function.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.DbObjectModels;
using Devart.DbForge.DbObjectModels.PostgreSql;
using Devart.DbForge.PostgreSql;
using Devart.DbForge.Repository;
using Devart.Shell;
using Devart.Shell.Common;

namespace Devart.DbForge.DbObjects.PostgreSql
{
    public class PgSqlTrigger : DbTrigger, IContainerObject
    {
        private static readonly string[] schemaInfoGroups = new string[] { "TriggerFunction" };

        public PgSqlTrigger(IIocContainer container, string name, string database, string schema, string tableName, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, database, schema, connectionSupport, serverInformation)
        {
        }

        public PgSqlTrigger(IIocContainer container, string name, string database, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
            : base(container, name, database, string.Empty, string.Empty, string.Empty, connectionSupport, serverInformation)
        {
        }

        internal PgSqlTrigger(IIocContainer container, IDbObjectModel model, IDbObject table)
            : base(container, model.Name, model.ModelName.Parts["Database"], string.Empty, table.Name, string.Empty, table.ConnectionSupport, table.ServerInformation)
        {
        }

        /// <summary>
        /// OwnerObject must be set before InitializeFromReader, which reads the owning object's
        /// Owner; the cast throws if the table is not a DbObject.
        /// </summary>
        internal PgSqlTrigger(IIocContainer container, IDataReader reader, IDbObject table)
            : base(container, string.Empty, string.Empty, string.Empty, table.ConnectionSupport, table.ServerInformation)
        {
            OwnerObject = (DbObject)table;
            InitializeFromReader(reader);
        }

        private PgSqlFunction triggerFunction;

        private bool isConstraintTrigger;
        public bool IsConstraintTrigger
        {
            get { return isConstraintTrigger; }
            internal set { isConstraintTrigger = value; }
        }

        private bool deferrable;
        public bool Deferrable
        {
            get { return deferrable; }
            internal set { deferrable = value; }
        }

        private bool initialyDeferred;
        public bool InitialyDeferred
        {
            get { return initialyDeferred; }
            internal set { initialyDeferred = value; }
        }

        private bool isDisabled;
        public bool IsDisabled
        {
            get { return isDisabled; }
            internal set { isDisabled = value; }
        }

        /// <summary>
        /// -1 means no trigger function is known, and CreateChildren skips the lookup.
        /// </summary>
        private long oidFunction = -1;

        public override IDbObject CloneTo(IDbObject destinationObject)
        {
            // The copy is built from this trigger's own table, owner and schema, and CopyTo runs
            // with copyOwner true.
            PgSqlTrigger clon = new PgSqlTrigger(Container, this.Name, TableOwner, SchemaName, this.TableName, ConnectionSupport, ServerInformation);
            CopyTo(clon, true);
            return clon;
        }

        public override string[] GetSchemaInfoGroups(IOptionGroup optionGroup)
        {
            return schemaInfoGroups;
        }

        public override void InitializeFromReader(IDataReader reader)
        {
            base.InitializeFromReader(reader);
            // Expected row layout: 0 trigger oid, 1 name, 2 function oid, 3 type. Event triggers
            // store event text at 4; other triggers store an Int16 mask at 4 and three flags at 5
            // to 7.
            ObjectId = reader.GetInt64(0);
            Name = reader.GetString(1);
            oidFunction = reader.GetInt64(2);
            Type = reader.GetString(3);
            if (Type == "event")
            {
                Event = reader.GetString(4);
            }
            else
            {
                // The Int16 mask is widened into a one-word bit set that PgSqlTriggerEvent renders
                // as event text.
                PgSqlTriggerEvent pgSqlTriggerEvent = new PgSqlTriggerEvent(new BitSet(new ulong[] { (ulong)reader.GetInt16(4) }));
                Event = pgSqlTriggerEvent.ToString();
                isConstraintTrigger = reader.GetBoolean(5);
                deferrable = reader.GetBoolean(6);
                initialyDeferred = reader.GetBoolean(7);
            }
            // The table name comes from Owner, and the table owner from the owning object's Owner,
            // which is null when there is no owning object.
            TableName = Owner;
            TableOwner = OwnerObject?.Owner;
        }

        #region IContainerObject Members

        public void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
        {
            // The lookup runs only when nothing is cached and the function OID is valid.
            if (triggerFunction == null && oidFunction >= 0)
                triggerFunction = CreateSubClass(command, asyncOperation);

            if (triggerFunction != null)
                list.Add(triggerFunction);
            else
                oidFunction = -1;
        }

        public void ClearChildren()
        {
            triggerFunction = null;
        }

        public void InsertChild(int index, object child)
        {
        }

        #endregion

        PgSqlFunction CreateSubClass(IDbCommandExtension command, IAsyncOperation asyncOperation)
        {
            string dbName = ConnectionSupport.Database;
            // The schema key is "database.schema"; for example, database "db1" and schema "public"
            // give "db1.public".
            string schemaFullName = string.Join(".", dbName, SchemaName);
            PgSqlSchema schema = (PgSqlSchema)ConnectionSupport.DbObjectManager.GetObject(new SampleObject(schemaFullName, typeof(PgSqlSchema)),
                Container, SchemaName, dbName, ConnectionSupport, ConnectionSupport.ServerInformation);
            // A missing schema, or one with a negative ObjectId, means no function.
            if (schema == null || schema.ObjectId < 0)
				return null;

			// A linear scan that returns the first function whose ObjectId equals the stored OID.
			foreach (PgSqlFunction function in schema.GetObjects("TriggerFunction", command, asyncOperation))
                if (function.ObjectId == oidFunction)
                    return function;
            return null;
        }
    }
}
