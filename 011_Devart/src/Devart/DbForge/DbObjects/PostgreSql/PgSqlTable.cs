/*
 * Represents a PostgreSQL table in the schema tree and builds its child nodes: columns,
 * constraints, indexes, triggers, rules and child partitions. Each child group comes from a
 * catalog query filtered on the table's ObjectId. The resulting data reader is then walked row by
 * row, with a cancellation check before each row. Rules and partitions live in lazily created
 * collections whose loaders call back into this class. The metadata queries vary by server version
 * number and by whether the server reports itself as Amazon Redshift, and the static Deserialize
 * helpers rebuild child objects from XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml;
using Devart.Common;
using Devart.DbForge;
using Devart.DbForge.Data;
using Devart.DbForge.PostgreSql;
using Devart.Shell;

namespace Devart.DbForge.DbObjects.PostgreSql
{
	public class PgSqlTable : DbTable
	{
		/// <summary>
		/// Child groups reported for schema operations; the same array instance is returned on
		/// every call to GetSchemaInfoGroups, whatever option group is passed.
		/// </summary>
		private static readonly string[] SchemaInfoGroups = new string[] { "Column", "Constraint", "Index" };

		/// <summary>
		/// Created on first read of Partitions and kept afterwards; null until then.
		/// </summary>
		private DbObjectCollection _partitions;
		/// <summary>
		/// Created on first read of Rules and kept afterwards; null until then.
		/// </summary>
		private DbObjectCollection _rules;
		/// <summary>
		/// Holds the display word produced by GetPersistence, not the raw catalog character; empty
		/// when the character is not recognised.
		/// </summary>
		private string _persistence;

		#region Constructors

		/// <summary>
		/// Starts from an empty table whose owner string is the owner object's Name, then fills the
		/// rest from the XML; Database is null when the owner is not an IDatabase.
		/// </summary>
		public PgSqlTable(IIocContainer container, XmlReader reader, DbObject owner)
			: this(container, string.Empty, owner.Name, string.Empty, null, owner.ServerInformation)
		{
			Database = owner as IDatabase;
			ReadXml(reader);
		}

		public static void DeserializeIndex(IIocContainer container, XmlReader reader, IList list, DbObject owner)
		{
			string indexTypeName = reader.GetAttribute("type");

			var index = new PgSqlIndex(container, reader, owner);
			index.ReadXml(reader);
			list.Add(index);
		}

		/// <summary>
		/// An element with no type attribute adds nothing, and a type other than the three handled
		/// ones throws ArgumentException. A UniqueKey element is created with isPrimary false
		/// before its ReadXml runs.
		/// </summary>
		public static void DeserializeConstraint(IIocContainer container, XmlReader reader, IList list, IDbTable owner)
		{
			string constraintTypeName = reader.GetAttribute("type");
			if (string.IsNullOrEmpty(constraintTypeName))
			{
				return;
			}

			DbObject constraint;
			switch (constraintTypeName)
			{
				case "CheckConstraint":
					constraint = new PgSqlCheckConstraint(container, string.Empty, owner);
					break;
				case "ForeignKey":
					constraint = new PgSqlForeignKey(container, string.Empty, owner as PgSqlTable);
					break;
				case "UniqueKey":
					constraint = new PgSqlUniqueKey(container, string.Empty, false, (DbObject)owner);
					break;
				default:
					throw new ArgumentException("Object isn't supported");
			}

			constraint.ReadXml(reader);
			list.Add(constraint);
		}

		public static void DeserializeColumnObject(IIocContainer container, XmlReader reader, IList list, DbObject owner)
		{
			var column = new PgSqlColumn(container, reader, owner);
			list.Add(column);
		}

		public static void DeserializeStringListItem(XmlReader reader, IList<string> list)
		{
			list.Add(XmlSerializationHelper.ReadField(reader));
		}

		public PgSqlTable(IIocContainer container, string name, string owner, string schema, IDataConnectionSupport connectionSupport, IServerInformation serverInformation)
			: base(container, name, owner, schema, connectionSupport, serverInformation)
		{
		}

		/// <summary>
		/// Builds a table from the current row of a catalog reader; InitializeFromReader defines
		/// the column layout that row must have.
		/// </summary>
		public PgSqlTable(IIocContainer container, IDataReader reader, IDataConnectionSupport connectionSupport)
			: this(container, string.Empty, string.Empty, string.Empty, connectionSupport, connectionSupport.ServerInformation)
		{
			InitializeFromReader(reader);
		}

		#endregion

		#region DbObject's properties

		[Browsable(true)]
		public override string Comment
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

		/// <summary>
		/// Same value as ObjectId, which the metadata queries embed to filter rows by this table.
		/// </summary>
		public long OID
		{
			get
			{
				return ObjectId;
			}
		}

		#endregion DbObject's properties

		#region Attributes

		[Browsable(false)]
		public DbObjectCollection Partitions
		{
			get
			{
				// The collection gets CreatePartitions as its loader, so the catalog is queried
				// only when partitions are first needed, not when the table is built.
				if (_partitions == null)
					_partitions = new DbObjectCollection(this, GlossaryRes.Partitions, CreatePartitions)
					{
						ItemType = "Table"
					};
				return _partitions;
			}
		}

		public string Persistence
		{
			get { return _persistence; }
			set { _persistence = value; }
		}

		[Browsable(false)]
		public DbObjectCollection Rules
		{
			get
			{
				if (_rules == null)
					_rules = new DbObjectCollection(this, GlossaryRes.Rules, CreateRules)
					{
						ItemType = "Rule"
					};
				return _rules;
			}
		}

		#endregion Attributes

		[Browsable(true)]
		public override string SchemaName
		{
			get
			{
				return base.SchemaName;
			}
			set
			{
				base.SchemaName = value;
			}
		}

		#region Public methods

		/// <summary>
		/// Starts from the base child groups and adjusts them per server. A partition node is added
		/// only for partitioned tables. On Amazon Redshift the index and trigger nodes are removed
		/// and no rule node is added, while other servers get a rule node.
		/// </summary>
		public override void CreateChildren(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			base.CreateChildren(list, command, force, schemaType, asyncOperation);
			if (Partitioned)
			{
				list.Add(Partitions);
			}

			if ((bool)ServerInformation.GetProperty("IsAmazonRedshift"))
			{
				list.Remove(Indexes);
				list.Remove(Triggers);
			}
			else
			{
				list.Add(Rules);
			}
		}

		/// <summary>
		/// New columns take the next free default name built from "column" and the existing
		/// Columns, and start with their data type's default length.
		/// </summary>
		public override IDbColumn CreateColumn()
		{
			PgSqlColumn column = new PgSqlColumn(Container, DbObjectCollection.GetDefaultObjectName(Columns, "column"), this);
			column.Length = column.DataType.DefaultLength;
			return column;
		}

		/// <summary>
		/// Maps a constraint type name to a new constraint with a default name prefix. Asking for
		/// Primary while a primary key exists throws MessageException. Any unrecognised type,
		/// including null, falls to a check constraint.
		/// </summary>
		public override IDbConstraint CreateConstraint(string type)
		{
			switch (type)
			{
				case "UniqueKey":
					return new PgSqlUniqueKey(Container, "KEY", false, this);
				case "Primary":
					{
						if (PrimaryKey != null)
						{
							throw new Devart.Shell.MessageException(DbErrorsRes.PrimaryKeyAlreadyExists);
						}
						return new PgSqlUniqueKey(Container, "KEY", true, this);
					}
				case "ForeignKey":
					return new PgSqlForeignKey(Container, "FK", this);
				default:
					return new PgSqlCheckConstraint(Container, "CK", this);
			}
		}

		/// <summary>
		/// PostgreSQL backs a primary key with an index of the same name, so that index is removed
		/// first and then the base class removes the key; with no primary key only the base call
		/// runs.
		/// </summary>
		public override void DeletePrimaryKey()
		{
			if (PrimaryKey != null)
			{
				DeleteIndex(PrimaryKey.Name);
			}
			base.DeletePrimaryKey();
		}

		public override string GetPath(SchemaType schemaType)
		{
			return PgSqlSchema.GetSchemaLevelPath(this, GlossaryRes.Tables, schemaType);
		}

		/// <summary>
		/// Expects id, name, schema, persistence character, comment and partitioned flag at
		/// ordinals 0 to 5, which is exactly the column order of the partition query. A NULL
		/// comment stays null, and a persistence character 'u' becomes Unlogged.
		/// </summary>
		public override void InitializeFromReader(IDataReader reader)
		{
			base.InitializeFromReader(reader);
			ObjectId = reader.GetInt32(0);
			Name = reader.GetString(1);
			SchemaName = reader.GetString(2);
			Persistence = GetPersistence(reader.GetChar(3));
			Comment = reader.IsDBNull(4) ? null : reader.GetString(4);
			Partitioned = reader.GetBoolean(5);
		}

		#endregion

		#region CloneTo methods

		/// <summary>
		/// The clone starts with this table's name, owner, schema and connection, and CopyTo fills
		/// in the remaining state.
		/// </summary>
		public override IDbObject CloneTo(IDbObject destinationObject)
		{
			PgSqlTable clone = new PgSqlTable(Container, Name, Owner, SchemaName, ConnectionSupport, ServerInformation);
			CopyTo(clone, true);
			return clone;
		}

		#endregion

		#region CreateObject methods

		/// <summary>
		/// Rule and Table groups are handled here, where Table rows are partitions of this table;
		/// every other group goes to the base class. When the caller passed its own list rather
		/// than the cached collection, the collection is refilled from that list so Rules or
		/// Partitions show the same objects.
		/// </summary>
		protected override void CreateSchemaObjects(SchemaObjectCreateParams createParams)
		{
			if (createParams.GroupName == "Rule")
			{
				CreateRules(createParams.DataReader, createParams.List, createParams.AsyncOperation);
				if (createParams.List != Rules)
				{
					Rules.Clear(true);
					Rules.AddRange(createParams.List);
				}
			}
			else if (createParams.GroupName == "Table")
			{
				CreatePartitions(createParams.DataReader, createParams.List, createParams.AsyncOperation);
				if (createParams.List != Partitions)
				{
					Partitions.Clear(true);
					Partitions.AddRange(createParams.List);
				}
			}
			else
			{
				base.CreateSchemaObjects(createParams);
			}
		}

		protected override void CreateTriggers(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			string sql = GetTriggersSql(GetSchemaType(schemaType, false), new object[] { this }, false);
			ReadObjectsInfo(sql, command, (IDataReader reader) => CreateSchemaObjects(reader, "Trigger", list, force, asyncOperation, true, null), asyncOperation);
		}

		void CreatePartitions(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			// Lists the direct children of this table in pg_inherits, shaped to match
			// InitializeFromReader column by column. ispartitioned is fixed to FALSE, so a
			// partition never gets its own Partitions node. The id is formatted straight into the
			// text: with ObjectId 16384 the filter reads inhparent = 16384.
			string queryText = string.Format(@"
SELECT
  c.oid AS id,
  c.relname AS table_name,
  n.nspname AS schema_name,
  c.relpersistence,
  pd.description,
  FALSE AS ispartitioned
FROM pg_inherits pi
  LEFT JOIN pg_class c ON pi.inhrelid = c.oid
  LEFT JOIN pg_namespace n ON n.oid = c.relnamespace
  LEFT JOIN pg_description pd ON pd.objoid = c.oid AND pd.objsubid = 0
WHERE pi.inhparent = {0}
ORDER BY table_name", ObjectId);
			ReadObjectsInfo(queryText, command, (IDataReader reader) => CreateSchemaObjects(reader, "Table", list, force, asyncOperation, true, null), asyncOperation);
		}

		void CreateRules(IList list, IDbCommandExtension command, bool force, SchemaType schemaType, IAsyncOperation asyncOperation)
		{
			string queryText = GetRulesSql();
			ReadObjectsInfo(queryText, command, (IDataReader reader) => CreateSchemaObjects(reader, "Rule", list, force, asyncOperation, true, null), asyncOperation);
		}

		#endregion

		#region SQL metadata

		protected override string GetColumnsSql(SchemaType schemaType, object[] criteria)
		{
			return MetadataSql.GetColumnsQuery(ServerInformation, criteria);
		}

		protected override string GetConstraintsSql(SchemaType schemaType, object[] criteria)
		{
			return MetadataSql.GetConstraintsQuery(this.ObjectType, criteria);
		}

		/// <summary>
		/// Both branches return the same five columns. At or above version number 9000000 an index
		/// is linked to its constraint through conindid; below that, by matching the constraint
		/// name to the index name. confrelid = 0 keeps foreign keys from setting
		/// is_unique_constraint.
		/// </summary>
		protected override string GetIndexesSql(SchemaType schemaType, object[] criteria)
		{
			string indexQueryText;
			if (ServerInformation.ServerVersionNumber >= 9000000)
			{
				indexQueryText = string.Format(@"
SELECT
  i.indexrelid,
  ix.relname,
  i.indisunique,
  c.conindid IS NOT NULL AS is_unique_constraint,
  i.indkey
FROM pg_index i
  LEFT JOIN pg_class ix ON i.indexrelid = ix.oid
  LEFT JOIN pg_constraint c ON ix.oid = c.conindid AND c.confrelid = 0
WHERE i.indrelid = {0}", ObjectId);
			}
			else
			{
				indexQueryText = string.Format(@"
SELECT
  i.indexrelid,
  ix.relname,
  i.indisunique,
  c.conname IS NOT NULL AS is_unique_constraint,
  i.indkey
FROM pg_index i
  LEFT JOIN pg_class ix ON i.indexrelid = ix.oid
  LEFT JOIN pg_constraint c ON ix.relname = c.conname AND c.confrelid = 0
WHERE i.indrelid = {0};", ObjectId);
			}

			return indexQueryText;
		}

		/// <summary>
		/// Decodes pg_trigger.tgtype in SQL: bit 64 means instead of, bit 2 means before, otherwise
		/// after, and mask 60 keeps the event bits. For tgtype 7 the timing is before and events is
		/// 4. Below 9000000 constraint triggers are filtered out with tgisconstraint; otherwise
		/// internal triggers are filtered out with tgisinternal and isconstraint comes from
		/// tgconstraint.
		/// </summary>
		protected override string GetTriggersSql(SchemaType schemaType, object[] criteria, bool needFullDescribe)
		{
			string triggerQueryText;
			if (ServerInformation.ServerVersionNumber < 9000000)
			{
				triggerQueryText = string.Format(@"
SELECT
  oid,
  tgname,
  tgfoid,
  CASE WHEN (tgtype & b'1000000'::INT)::BOOL THEN 'instead of' WHEN (tgtype & b'10'::INT)::BOOL THEN 'before' ELSE 'after' END AS timing,
  tgtype & b'111100'::INT AS events,
  tgisconstraint AS isconstraint,
  tgdeferrable,
  tginitdeferred
FROM pg_trigger
WHERE tgrelid = {0} AND NOT tgisconstraint", ObjectId);
			}
			else
			{
				triggerQueryText = string.Format(@"
SELECT
  oid,
  tgname,
  tgfoid,
  CASE WHEN (tgtype & b'1000000'::INT)::BOOL THEN 'instead of' WHEN (tgtype & b'10'::INT)::BOOL THEN 'before' ELSE 'after' END AS timing,
  tgtype & b'111100'::INT AS events,
  tgconstraint <> 0 AS isconstraint,
  tgdeferrable,
  tginitdeferred
FROM pg_trigger
WHERE tgrelid = {0} AND NOT tgisinternal", ObjectId);
			}

			return triggerQueryText;
		}

		/// <summary>
		/// Rows carry only rulename; PgSqlRule is built from each of them.
		/// </summary>
		string GetRulesSql()
		{
			return string.Format(@"
SELECT rulename FROM pg_rewrite WHERE ev_class = {0}", ObjectId);
		}

		#endregion

		#region Schema Operations

		public override string[] GetSchemaInfoGroups(IOptionGroup optionGroup)
		{
			return SchemaInfoGroups;
		}

		#endregion

		/// <summary>
		/// Translates pg_class.relpersistence: 'p', 't' and 'u' become words, and any other
		/// character becomes an empty string.
		/// </summary>
		private static string GetPersistence(char persistence)
		{
			switch (persistence)
			{
				case 'p':
					return "Permanent";
				case 't':
					return "Temporary";
				case 'u':
					return "Unlogged";
				default:
					return string.Empty;
			}
		}

		#region GetDdlText methods
		/// <summary>
		/// Emits only the column list, with no constraints or indexes. Columns are joined by a
		/// comma and line break, so two columns give two indented lines with a comma only after the
		/// first, then a line with the closing parenthesis.
		/// </summary>
		public override string GetDdlText(IOptionGroup options, IServerInformation serverInformation)
		{
			StringBuilder s = new StringBuilder(256);
			s.AppendFormat("CREATE TABLE {0} (", NameConverter.Build(SchemaObjectNameFormat.Full, SchemaName, Name)).AppendLine();
			for (int i = 0; i < Columns.Count; i++)
			{
				if (i > 0)
				{
					s.AppendLine(",");
				}
				s.Append(string.Format("  {0}", Columns[i].GetDdlText(options, serverInformation)));
			}
			return s.AppendLine().Append(")").ToString();
		}
		#endregion
		
		protected override void InternalCreateColumns(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			CreateColumns(this, reader, list, asyncOperation);
		}

		/// <summary>
		/// Static so any DbObject can use it, which is why the container is looked up from the
		/// connection's provider. The reader must already sit on a row, since that row is handled
		/// before Read is called. Rows are taken while attrelid equals the table's ObjectId. The
		/// first row of another relation ends the loop and is left current and unprocessed, so
		/// columns of several tables grouped by attrelid in one result set can be read table by
		/// table.
		/// </summary>
		internal static void CreateColumns(DbObject table, IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			IIocContainer container = ServiceManager.GetContainer(table.ConnectionSupport.Provider);
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
				{
					throw new OperationCanceledException();
				}
				if (reader.GetInt64(reader.GetOrdinal("attrelid")) == table.ObjectId)
				{
					PgSqlColumn column = new PgSqlColumn(container, reader, table);
					list.Add(column);
				}
				else
				{
					break;
				}
			}
			while (reader.Read());
		}

		/// <summary>
		/// Ordinal 3 holds the constraint type character; 'c', 'f', 'p' and 'u' create objects, and
		/// any other type, such as an exclusion constraint, is skipped.
		/// </summary>
		protected override void InternalCreateConstraints(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
				{
					throw new OperationCanceledException();
				}
				switch (reader.GetChar(3))
				{
					case 'c':
						list.Add(new PgSqlCheckConstraint(Container, reader, this));
						break;
					case 'f':
						list.Add(new PgSqlForeignKey(Container, reader, this));
						break;
					case 'p':
						list.Add(new PgSqlUniqueKey(Container, reader, true, this));
						break;
					case 'u':
						list.Add(new PgSqlUniqueKey(Container, reader, false, this));
						break;
				}
			}
			while (reader.Read());
		}

		/// <summary>
		/// Indexes flagged IsUniqueConstraint are left out, since primary and unique keys are
		/// listed under constraints as PgSqlUniqueKey objects.
		/// </summary>
		protected override void InternalCreateIndexes(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
				{
					throw new OperationCanceledException();
				}
				var index = new PgSqlIndex(Container, reader, this);
				if (!index.IsUniqueConstraint)
				{
					list.Add(index);
				}
			}
			while(reader.Read());
		}

		/// <summary>
		/// Each trigger takes this table's schema name, set after construction.
		/// </summary>
		protected override void InternalCreateTriggers(IDataReader reader, IList list, IAsyncOperation asyncOperation, bool cacheObjects)
		{
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
				{
					throw new OperationCanceledException();
				}
				var trigger = new PgSqlTrigger(Container, reader, this);
				trigger.SchemaName = SchemaName;
				list.Add(trigger);
			}
			while (reader.Read());
		}

		/// <summary>
		/// Each partition is a full PgSqlTable on the same connection, built from a row of the
		/// partition query, so it can load its own children.
		/// </summary>
		void CreatePartitions(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
				{
					throw new OperationCanceledException();
				}
				PgSqlTable partition = new PgSqlTable(Container, reader, ConnectionSupport);
				// The owner is set so that each partition node resolves under this parent table, and
				// in this table's database (as tables of a schema are).
				partition.OwnerObject = this;
				partition.Owner = Owner;
				list.Add(partition);
			}
			while (reader.Read());

		}

		/// <summary>
		/// One PgSqlRule per pg_rewrite row, with a cancellation check before each.
		/// </summary>
		void CreateRules(IDataReader reader, IList list, IAsyncOperation asyncOperation)
		{
			do
			{
				if (asyncOperation != null && asyncOperation.CancelRequested)
				{
					throw new OperationCanceledException();
				}
				PgSqlRule rule = new PgSqlRule(Container, reader, this);
				list.Add(rule);
			}
			while (reader.Read());

		}
	}
}
