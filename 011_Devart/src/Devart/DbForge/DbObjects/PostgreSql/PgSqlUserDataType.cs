/*
 * Models a PostgreSQL user-defined type, reported as "UserTableType" or "UserDataType" according
 * to the flag read from its row. A type whose ClassId is non-zero gets a column collection.
 * CreateChildren builds that collection on each call and has it load through
 * CreateUserDataType_Columns, which queries columns by ClassId rather than by the type's own OID.
 * The rows then come back through CreateSchemaObjects under the "Column" group and become
 * PgSqlColumn objects. A type with ClassId 0 gets no column collection, so ClearChildren and
 * CreateSchemaObjects must cope with _columns being null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Devart.DbForge;
using System.ComponentModel;
using Devart.Shell;
using Devart.DbForge.Data;
using Devart.DbForge.PostgreSql;
namespace Devart.DbForge.DbObjects.PostgreSql
{
	/// <summary> Defines the user-defined datatype object.</summary>
	public class PgSqlUserDataType : DbObject, IContainerObject
	{
		/// <summary>
		/// Null until CreateChildren runs with a non-zero ClassId.
		/// </summary>
		private DbObjectCollection _columns;
		/// <summary>
		/// Set from column 5 of the row and decides the ObjectType string.
		/// </summary>
		private bool _isTableType;
		private long _classId;
		private string _comment;

		public PgSqlUserDataType(IIocContainer container, string name, string owner, string schema,
			IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
			: base(container, name, owner, schema, connectionSupport, serverInformation)
		{
		}

		public long ClassId
		{
			get { return this._classId; }
			private set { this._classId = value; }
		}

		public string Comment
		{
			get { return this._comment; }
			set { this._comment = value; }
		}

		public override string ObjectType
		{
			get { return this._isTableType ? "UserTableType" : "UserDataType"; }
		}

		/// <summary>Unique numeric identifier of the object.</summary>
		[Browsable(true)]
		public long OID
		{
			get { return this.ObjectId; }
		}

		/// <summary> Gets or sets the schema to which the object belongs. </summary>
		[Browsable(true)]
		public override string SchemaName
		{
			get { return base.SchemaName; }
			set { base.SchemaName = value; }
		}

		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			PgSqlUserDataType clone = new PgSqlUserDataType(this.Container, this.Name, this.Owner, this.SchemaName,
				this.ConnectionSupport, this.ServerInformation);
			this.CopyTo(clone, false);
			return clone;
		}

		public override string GetPath(SchemaType schemaType)
		{
			return PgSqlSchema.GetSchemaLevelPath(this, GlossaryRes.UserDataTypes, schemaType);
		}

		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			// Expected columns by position: 0 id, 1 name, 2 schema, 3 class id, 4 comment, 5
			// table-type flag; a NULL class id becomes 0, which means no columns.
			this.ObjectId = reader.GetInt32(0);
			this.Name = reader.GetString(1);
			this.SchemaName = reader.GetString(2);
			this.ClassId = reader.IsDBNull(3) ? 0 : reader.GetInt64(3);
			this.Comment = reader.GetString(4);
			this._isTableType = reader.GetBoolean(5);
		}

		protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
		{
			DbObjectCollection collectionToClearAndRefill = null;
			switch (createParams.GroupName)
			{
				case "Column":
					// If _columns was never created, collectionToClearAndRefill stays null even
					// when a separate list is passed, so the refill below is skipped.
					if (createParams.List != this._columns)
					{
						collectionToClearAndRefill = this._columns;
					}
					this.CreateUserDataType_Columns(createParams.DataReader, createParams.List, createParams.AsyncOperation);
					break;
				default:
					// Only the "Column" group is handled; any other group throws.
					throw new NotImplementedException();
			}
			if (collectionToClearAndRefill != null)
			{
				collectionToClearAndRefill.Clear(true);
				collectionToClearAndRefill.AddRange(createParams.List);
			}
		}

		#region Create Children

		private void CreateUserDataType_Columns(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// Columns are looked up by ClassId, the relation holding the type's attributes,
			// instead of by this type's ObjectId.
			this.ReadObjectsInfo(MetadataSql.GetColumnsQuery(this.ServerInformation, new object[] { this.ClassId }),
				command,
				delegate(IDataReader reader)
				{
					this.CreateSchemaObjects(reader, "Column", list, force, asyncOperation, true, null);
				},
				asyncOperation);
		}

		private void CreateUserDataType_Columns(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			// The reader must already be on a row; each row becomes one PgSqlColumn owned by this
			// type, with a cancellation check per row.
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
					throw new OperationCanceledException();
				PgSqlColumn column = new PgSqlColumn(this.Container, reader, this);
				list.Add(column);
			}
			while (reader.Read());
		}

		#endregion

		#region IDbTable Members

		/// <summary>
		/// A new DbColumnCollection replaces any earlier one on each call, so columns read before
		/// are dropped from _columns.
		/// </summary>
		public virtual void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			if (this.ClassId != 0)
			{
				this._columns = new DbColumnCollection(this, new CreateObjectsDelegate(CreateUserDataType_Columns));
				this._columns.CreateChildren(list, command, force, schemaType, asyncOperation);
			}
		}

		public virtual void ClearChildren()
		{
			// Null check needed because _columns exists only after CreateChildren ran with a
			// non-zero ClassId.
			if (this._columns != null)
				this._columns.Clear();
		}

		#endregion

		#region IContainerObject Members

		void IContainerObject.InsertChild(int index, object child)
		{
		}

		#endregion
	}
}
