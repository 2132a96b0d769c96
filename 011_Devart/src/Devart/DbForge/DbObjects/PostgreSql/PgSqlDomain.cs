/*
 * Models a PostgreSQL domain as a schema object that presents only check constraints as children
 * through the table-like interface. Constraints load lazily: the collection built in the
 * constructor calls the five-argument CreateConstraints, which runs the constraints query and
 * passes the reader to the base CreateSchemaObjects under the "Constraint" group. The override
 * below handles that group through the reader-based CreateConstraints overload. CopyTo rebuilds
 * the constraint list on the target by cloning each item, so a clone holds its own constraint
 * objects. InitializeFromReader reads its row by position.
 */
using System;
using System.Collections.Generic;
using Devart.Shell;
using System.Text;
using System.ComponentModel;
using System.Data;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.PostgreSql;
namespace Devart.DbForge.DbObjects.PostgreSql
{
	/// <summary> Defines the user-defned domain. </summary>
	public class PgSqlDomain : DbObject, IDbTable
	{
		private DbObjectCollection _constraints;
		private string _baseTypeName;
		private string _comment;

		public PgSqlDomain(IIocContainer container, string name, string owner, string schema,
			IDataConnectionSupport connectionSupport, IServerInformation serverInfo)
			: base(container, name, owner, schema, connectionSupport, serverInfo)
		{
			// The delegate is the loader the collection calls when its contents are requested, and
			// ItemType tags its entries as constraints.
			this._constraints = new DbObjectCollection(this, GlossaryRes.Constraints,
				new CreateObjectsDelegate(CreateConstraints));
			this._constraints.ItemType = "Constraint";
		}

		public string BaseTypeName
		{
			get { return this._baseTypeName; }
			set { this._baseTypeName = value; }
		}

		public string Comment
		{
			get { return this._comment; }
			set { this._comment = value; }
		}

		public override string ObjectType
		{
			get { return "Domain"; }
		}

		/// <summary>Unique numeric identifier of the object.</summary>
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
			PgSqlDomain clone = new PgSqlDomain(this.Container, this.Name, this.Owner, this.SchemaName,
				this.ConnectionSupport, this.ServerInformation);
			// Passes copyOwner true, unlike the sequence, materialized view and user type clones,
			// which pass false.
			this.CopyTo(clone, true);
			return clone;
		}

		public override void CopyTo(DbObject o, bool copyOwner)
		{
			base.CopyTo(o, copyOwner);
			PgSqlDomain result = (PgSqlDomain)o;
			// The target's list is emptied first, so reusing a target that already holds
			// constraints does not leave duplicates.
			result._constraints.Clear();
			foreach (DbObject d in this._constraints)
				result._constraints.Add(d.CloneTo(result));
			// Marked filled because its items came from the source object and not from a query.
			result._constraints.Filled = true;
		}

		public override string GetPath(SchemaType schemaType)
		{
			return PgSqlSchema.GetSchemaLevelPath(this, GlossaryRes.Domains, schemaType);
		}

		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			// Expected columns by position: 0 id, 1 name, 2 schema, 3 base type name, 4 comment;
			// the id is read as Int32 and stored in the long ObjectId.
			this.ObjectId = reader.GetInt32(0);
			this.Name = reader.GetString(1);
			this.SchemaName = reader.GetString(2);
			this.BaseTypeName = reader.GetString(3);
			this.Comment = reader.GetString(4);
		}

		protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
		{
			switch (createParams.GroupName)
			{
				case "Constraint":
					this.CreateConstraints(createParams.DataReader, createParams.List, createParams.AsyncOperation);
					// When the caller passed a separate list, the collection is cleared and
					// refilled from it so _constraints mirrors the fresh read; when the list is
					// the collection itself, items were already added in place.
					if (createParams.List != this._constraints)
					{
						this._constraints.Clear(true);
						this._constraints.AddRange(createParams.List);
					}
					break;
			}
		}

		private void CreateConstraints(System.Collections.IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// The criteria array carries this domain, and GetConstraintsSql builds the query from
			// the object type and that array, not from the schema type.
			this.ReadObjectsInfo(this.GetConstraintsSql(this.GetSchemaType(schemaType, false), new object[] { this }),
				command,
				delegate(IDataReader reader)
				{
					this.CreateSchemaObjects(reader, "Constraint", list, force, asyncOperation, true, null);
				},
				asyncOperation);
		}

		private string GetConstraintsSql(SchemaType schemaType, object[] criteria)
		{
			return MetadataSql.GetConstraintsQuery(this.ObjectType, criteria);
		}

		private void CreateConstraints(IDataReader reader, System.Collections.IList list, IAsyncOperation asyncOperation)
		{
			// do-while handles the current row before calling Read, so the reader must already sit
			// on a row; cancellation is checked once per row and throws
			// OperationCanceledException.
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
					throw new OperationCanceledException();
				list.Add(new PgSqlCheckConstraint(this.Container, reader, this));
			}
			while (reader.Read());
		}

		#region IDbTable Members

		public void ClearChildren()
		{
			this._constraints.Clear();
		}

		public void CreateChildren(System.Collections.IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// Adds the constraints collection itself as one child node, not its individual items;
			// command, force and schemaType are not used here.
			list.Add(this._constraints);
		}

		public void InsertChild(int index, object child)
		{ }

		#endregion

		#region IDbTable Members


		public IDbColumn CreateColumn()
		{
			throw new NotImplementedException();
		}

		public IDbObject CreateIndex(string type)
		{
			throw new NotImplementedException();
		}

		public IDbConstraint CreateConstraint(string type)
		{
			throw new NotImplementedException();
		}

		[Browsable(false)]
		public IDbObjectCollection Constraints
		{
			get { return this._constraints; }
		}

		[Browsable(false)]
		public IDbObjectCollection Indexes
		{
			get { throw new NotImplementedException(); }
		}

		[Browsable(false)]
		public IDbObjectCollection Triggers
		{
			get { throw new NotImplementedException(); }
		}

		[Browsable(false)]
		public string Status
		{
			// Fixed values for the table-like interface: a domain reports a valid status, cannot
			// be edited and takes part in no data import or export.
			get { return "VALID"; }
		}

		[Browsable(false)]
		public bool Editable
		{
			get { return false; }
		}

		[Browsable(false)]
		public bool CanExportData
		{
			get { return false; }
		}

		[Browsable(false)]
		public bool CanImportData
		{
			get { return false; }
		}

		[Browsable(false)]
		public IDbColumnCollection Columns
		{
			get { throw new NotImplementedException(); }
		}

		#endregion
	}
}
