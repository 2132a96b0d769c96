/*
 * Models a PostgreSQL materialized view whose child nodes are its columns and indexes. Both groups
 * load lazily, and the "Column" and "Index" entries of schemaInfoGroups are the groups that
 * CreateSchemaObjects handles. Index loading first asks the columns collection to load, then
 * queries pg_index for this view's OID and turns each row into a PgSqlIndex, dropping those that
 * back unique constraints. When a load fills a separate list, the matching collection is cleared
 * and refilled from it. Column rows come from the shared PgSqlTable column builder, with the query
 * keyed by this view's ObjectId.
 */
using System.Collections;
using System.Collections.Generic;
using Devart.DbForge;
using Devart.Shell;
using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using Devart.DbForge.Data;
using Devart.DbForge.PostgreSql;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	public class PgSqlMaterializedView : DbView
	{
		#region Static
		/// <summary>
		/// Shared by every instance and returned as the same array by GetSchemaInfoGroups.
		/// </summary>
		static string[] schemaInfoGroups = new string[] { "Column", "Index" };
		#endregion

		#region Fields

		private DbIndexCollection _indexes;

		#endregion

		#region Constructors

		public PgSqlMaterializedView(IIocContainer container, string name, string owner, string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
			: base(container, name, owner, schema, connectionSupport, serverInformation)
		{
			// Indexes load through CreateIndexes when the collection is first filled.
			this._indexes = new DbIndexCollection(this, new CreateObjectsDelegate(CreateIndexes));
		}

		#endregion

		#region Properties

		[Browsable(true)]
		public override string Comment
		{
			get { return base.Comment; }
			set { base.Comment = value; }
		}

		[Browsable(false)]
		public override DbIndexCollection Indexes
		{
			get { return this._indexes; }
		}

		public override string ObjectType
		{
			get { return "MaterializedView"; }
		}

		#region OID

		/// <summary>
		/// OID of the object.
		/// </summary>
		[Browsable(true)]
		public long OID
		{
			get { return this.ObjectId; }
		}

		#endregion

		[Browsable(true)]
		public override string SchemaName
		{
			get { return base.SchemaName; }
			set { base.SchemaName = value; }
		}

		#endregion

		#region Methods

		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			PgSqlMaterializedView copy = new PgSqlMaterializedView(this.Container, this.Name, this.Owner, this.SchemaName, this.ConnectionSupport, this.ServerInformation);
			// copyOwner is false here, while the domain clone passes true.
			this.CopyTo(copy, false);
			return copy;
		}

		public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// Adds the two collections themselves as child nodes; their contents are loaded by
			// their own delegates.
			list.Add(this.Columns);
			list.Add(this.Indexes);
		}

		public override IDbConstraint CreateConstraint(string type)
		{
			throw new NotImplementedException();
		}

		private void CreateRules(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			this.ReadObjectsInfo(this.GetRulesSql(this.GetSchemaType(schemaType, false), new object[] { this }),
				command,
				delegate(IDataReader reader)
				{
					this.CreateSchemaObjects(reader, "Rule", list, force, asyncOperation, true, null);
				},
				asyncOperation);
		}

		public override string GetPath(SchemaType schemaType)
		{
			return PgSqlSchema.GetSchemaLevelPath(this, GlossaryRes.MaterializedViews, schemaType);
		}

		public override string[] GetSchemaInfoGroups(IOptionGroup optionGroup)
		{
			return schemaInfoGroups;
		}

		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			this.ObjectId = reader.GetInt32(0);
			this.Name = reader.GetString(1);
			this.SchemaName = reader.GetString(2);
			// Comment may be NULL in the row, so it is read as null instead of calling GetString
			// on it.
			this.Comment = reader.IsDBNull(3) ? null : reader.GetString(3);
		}

		#endregion

		#region CreateChildren

		protected virtual void CreateIndexes(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// Columns are loaded first, before any index rows become PgSqlIndex objects; each
			// index row carries indkey, the view's column numbers.
			this.Columns.CreateChildren(null, command, false, schemaType, asyncOperation);
			this.ReadObjectsInfo(this.GetIndexesSql(this.GetSchemaType(schemaType, false), new object[] { this }),
				command,
				delegate(IDataReader reader)
				{
					this.CreateSchemaObjects(reader, "Index", list, force, asyncOperation, true, null);
				},
				asyncOperation);
		}

		#endregion

		protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
		{
			// Set only when the caller's list is not the target collection; after the row builder
			// runs, that collection is cleared and refilled from the list.
			DbObjectCollection collectionToClearAndRefill = null;
			switch (createParams.GroupName)
			{
				case "Column":
					if (createParams.List != this.Columns)
					{
						collectionToClearAndRefill = Columns;
					}
					this.CreateView_Columns(createParams.DataReader, createParams.List, createParams.AsyncOperation);
					break;
				case "Index":
					this.CreateIndexes(createParams.DataReader, createParams.List, createParams.AsyncOperation);
					if (createParams.List != this._indexes)
					{
						collectionToClearAndRefill = Indexes;
					}
					break;
				default:
					// Only the "Column" and "Index" groups are handled; any other group name
					// throws.
					throw new NotImplementedException();
			}
			if (collectionToClearAndRefill != null)
			{
				collectionToClearAndRefill.Clear(true);
				collectionToClearAndRefill.AddRange(createParams.List);
			}
		}

		protected override string GetColumnsSql(SchemaType schemaType, object[] criteria)
		{
			// The criteria argument is not used; the column query is keyed by this view's
			// ObjectId.
			return MetadataSql.GetColumnsQuery(this.ServerInformation, new object[] { this.ObjectId });
		}

		#region CreateChildren

		/// <summary>
		/// Get indexes sql.
		/// </summary>
		private string GetIndexesSql(SchemaType schemaType, object[] criteria)
		{
			// Both branches return the same five columns in the same order. For a
			// ServerVersionNumber of 9000000 or more, the unique-constraint flag comes from
			// joining pg_constraint on conindid; below that, it comes from matching the constraint
			// name to the index relation name. confrelid = 0 keeps foreign keys out of the join,
			// and {0} becomes this ObjectId.
			return String.Format((this.ServerInformation.ServerVersionNumber >= 9000000)
				? @"
SELECT
  i.indexrelid,
  ix.relname,
  i.indisunique,
  c.conindid IS NOT NULL AS is_unique_constraint,
  i.indkey
FROM pg_index i
  LEFT JOIN pg_class ix ON i.indexrelid = ix.oid
  LEFT JOIN pg_constraint c ON ix.oid = c.conindid AND c.confrelid = 0
WHERE i.indrelid = {0}"
				: @"
SELECT
  i.indexrelid,
  ix.relname,
  i.indisunique,
  c.conname IS NOT NULL AS is_unique_constraint,
  i.indkey
FROM pg_index i
  LEFT JOIN pg_class ix ON i.indexrelid = ix.oid
  LEFT JOIN pg_constraint c ON ix.relname = c.conname AND c.confrelid = 0
WHERE i.indrelid = {0};", this.ObjectId);
		}

		#endregion

		private string GetRulesSql(SchemaType schemaType, object[] criteria)
		{
			// Formats this ObjectId into the pg_rewrite filter on ev_class.
			return string.Format(@"
SELECT rulename FROM pg_rewrite WHERE ev_class = {0}", this.ObjectId);
		}

		#region CreateSchemaObjects

		private void CreateView_Columns(IDataReader reader,IList list, IAsyncOperation asyncOperation)
		{
			PgSqlTable.CreateColumns(this, reader, list, asyncOperation);
		}

		private void CreateIndexes(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			// The reader must already be on a row; each row becomes a PgSqlIndex, and the
			// IsUniqueConstraint flag decides whether it is kept.
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
					throw new OperationCanceledException();
				PgSqlIndex pgSqlIndex = new PgSqlIndex(this.Container, reader, this);
				//exclude unique constraints
				if (!pgSqlIndex.IsUniqueConstraint)
					list.Add(pgSqlIndex);
			}
			while (reader.Read());
		}

		/// <summary>
		/// Builds one PgSqlRule per row, starting from the current row, and checks for cancellation
		/// on each one.
		/// </summary>
		private void CreateRules(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
					throw new OperationCanceledException();
				PgSqlRule rule = new PgSqlRule(this.Container, reader, this);

				list.Add(rule);
			}
			while (reader.Read());
		}

		#endregion
	}
}
